// SERVER

using UnityEngine;

using System;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;


/// <summary>
/// List cell for one server. UpdateView stores the PBServerInfo and shows its name, and a button
/// click forwards that stored info to onClick when a handler is set; before UpdateView the
/// forwarded value is null.
/// </summary>
public class ServerCell : MonoBehaviour
{
    public UILabel nameLbl;
    public UIButton button;
    public Action<Protobuf.PBServerInfo> onClick;
    public Protobuf.PBServerInfo serverInfo { get; private set; }

    public void UpdateView(Protobuf.PBServerInfo info)
    {
        serverInfo = info;
        nameLbl.text = info.Name;
    }

    void OnEnable()
    {
        EventDelegate.Add(button.onClick, OnButtonClicked);
    }

    void OnDisable()
    {
        EventDelegate.Remove(button.onClick, OnButtonClicked);
    }

    void OnButtonClicked()
    {
        if (onClick != null)
        {
            onClick(serverInfo);
        }
    }
}
