/// <summary>
/// Holds two Point3D fields, each created non-null at construction.
/// </summary>
public class RequestGameRoomLeftData : RequestData
{
    public Point3D m_Target = new Point3D();
    public Point3D m_mySelVect = new Point3D();

    public RequestGameRoomLeftData()
        : base()
    {

    }
}
