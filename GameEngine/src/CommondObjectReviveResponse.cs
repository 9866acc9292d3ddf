/*
 * Decodes an object-revival message: the object's name, the points P and D, and its current and
 * original property sets.
 */
using Protobuf;


public class CommondObjectReviveResponse : CommondData
{
    public string Name;
    public Point3D P;
    public Point3D D;
    /// <summary>
    /// The two property objects are created once with the instance and filled in place by init,
    /// unlike P and D, which are replaced on every call.
    /// </summary>
    public GameObjectProperty originalProperty = new GameObjectProperty();
    public GameObjectProperty property = new GameObjectProperty();
    public CommondObjectReviveResponse() { }
    public override void init(PBMessage message)
    {
        PBObjectReviveResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBObjectReviveResponse)) as PBObjectReviveResponse;
        this.CMD = message.Cmd;
        this.Name = response.Name;
        this.P = new Point3D();
        this.P.SetPoint(response.P);
        this.property.initData(response.Property);
        this.originalProperty.initData(response.OriginalProperty);
        this.D = new Point3D();
        this.D.SetPoint(response.D);
    }
}
