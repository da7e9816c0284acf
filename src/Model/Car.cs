/*
 * A plain data holder for a car's Brand, Model, ProductionDate and Milage, all kept as strings.
 */
namespace DPFilterTester.Model
{
   public class Car
    {
      
        public string Brand { get; set; }
        public string Model { get; set; }
        public string ProductionDate { get; set; }
        public string Milage { get; set; }

        public Car()
        {

        }
    }
}
