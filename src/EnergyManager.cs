// The player's energy: each race started consumes one
public class EnergyManager
{
    public int energy = 5;

    public void Consume()
    {
        energy--;
    }
}
