/*
 * Groups a list of PBMessage objects with a dealed flag. HasContent is true only when the list
 * holds at least one message.
 */
using System.Collections.Generic;
using Protobuf;
using UnityEngine;

public class MessagePackage
{
    public bool dealed;
    public List<PBMessage> messages = new List<PBMessage>();
    public bool HasContent
    {
        get{
            if (messages.Count>0)
            {
                return true;
            }
            return false;
        }
    }

}
