// Read access to the wallet for the script functions HasMoney / HasCrowns / HasRespect / HasStars
// (Respect and Stars are set-only properties in GameCore.cs).
public partial class GameCore
{
    public int GetMoney()
    {
        return _money;
    }

    public int GetCrowns()
    {
        return _crowns;
    }

    public int GetRespect()
    {
        return _respect;
    }

    public int GetStars()
    {
        return _stars;
    }
}
