/*
 * Holds a skinid string as a public field of a RequestData.
 */
using Protobuf;

public class RequestRoleSelSkin : RequestData
{
    public string skinid;

    public RequestRoleSelSkin()
        : base()
    {

    }


}
