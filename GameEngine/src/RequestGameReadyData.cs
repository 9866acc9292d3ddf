/// <summary>
/// Holds Camp and Hero strings as public fields of a RequestData.
/// </summary>
public class RequestGameReadyData : RequestData
{
    public string Camp;
    public string Hero;

    public RequestGameReadyData()
        : base()
    {

    }
}
