namespace HotRodInterface
{
    // An on-screen flyer (gear shift prompts of VehicleController).
    public class Flyier
    {
    }
}
