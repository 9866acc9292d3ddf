/// <summary>
/// Carries two Point3D fields that start as fresh, non-null instances.
/// </summary>
public class RequestGameUserLeftData : RequestData
{
    public Point3D m_Target = new Point3D();
    public Point3D m_mySelVect = new Point3D();

    public RequestGameUserLeftData()
        : base()
    {

    }
}
