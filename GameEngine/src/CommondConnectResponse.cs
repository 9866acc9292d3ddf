/*
 * init reads nothing from the message, so success keeps whatever a caller sets.
 */
using Protobuf;


public class CommondConnectResponse : CommondData
{
    public bool success;

    public CommondConnectResponse() { }

    public override void init(PBMessage message)
    {
        
    }
    
}
