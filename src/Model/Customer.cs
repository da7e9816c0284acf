/*
 * Customer record with an integer key, names, a phone number and Car and TestDataModel references,
 * none given a default.
 */
namespace DPFilterTester.Model
{
    public class Customer
    {
        public int Key { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public Car car { get; set; }
        public TestDataModel testData { get; set; }

        public Customer()
        {

        }
    }
}
