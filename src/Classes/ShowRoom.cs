using System.Collections.Generic;

namespace Classes
{
    // The cars on sale in the showroom, by vehicle id
    public class ShowRoom
    {
        public List<string> cars = new List<string>();
    }
}
