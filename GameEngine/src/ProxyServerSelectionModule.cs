/*
 * Server selection path, plus static Open and Close that take a selection callback and have empty
 * bodies.
 */
using System;

/// <summary>
/// 代理选服页面
/// </summary>
public class ProxyServerSelectionModule
{
    const string NAME = "Prefabs/UI/Login/ServerSelection";

    public static void Open(Action<Protobuf.PBServerInfo> onSelect)
    {
    }

    public static void Close()
    {
    }
}
