/// <summary>
/// The end-of-game numbers of one player, taken from the GameObjectProperty the server sends.
/// </summary>
public class StatisticalData
{
    public int killCount;
    public int deadCount;
    public int assistsCount;
    public float totalGold;

    public static implicit operator StatisticalData(GameObjectProperty property)
    {
        if (property == null) return null;
        return new StatisticalData { killCount = property.killCount, deadCount = property.deadCount, assistsCount = property.assistsCount, totalGold = property.totalGold };
    }
}
