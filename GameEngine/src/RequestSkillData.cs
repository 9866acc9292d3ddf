/// <summary>
/// Encodes a skill cast: f_name, t_name and skill_id are copied as strings, and d, p and targetP
/// are each converted with toPBPoint3D into a PBCastSkillRequest, which is serialized as Content of
/// a CMD-tagged PBMessage.
/// </summary>
public class RequestSkillData : RequestData
{
    public string f_name;
    public string t_name;
    public string skill_id;

    public Point3D p = new Point3D();   ///自己的位置
    public Point3D d = new Point3D();

    public Point3D targetP = new Point3D();

    public RequestSkillData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBCastSkillRequest pCastSkillRequest = new Protobuf.PBCastSkillRequest();


        pCastSkillRequest.Cmd = this.CMD;
        pCastSkillRequest.FName = f_name;
        pCastSkillRequest.TName = t_name;
        pCastSkillRequest.SkillId = skill_id;

        // All three Point3D fields start non-null; one replaced with null makes its conversion
        // throw before anything is serialized.
        pCastSkillRequest.D = d.toPBPoint3D();
        pCastSkillRequest.P = p.toPBPoint3D();
        pCastSkillRequest.TargetP = targetP.toPBPoint3D();

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pCastSkillRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }






}
