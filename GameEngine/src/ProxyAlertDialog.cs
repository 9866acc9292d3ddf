/*
 * Static Open and Close entry points for an alert dialog prefab; both bodies are empty.
 */
using Protobuf;
using System;

public class ProxyAlertDialog {
    private const string NAME = "Prefabs/UI/Dialog/AlertDialog";

    public static void Open(string title, string message, Action onCloseNotify) {

    }

    public static void Close() {

    }
}
