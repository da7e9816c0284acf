/*
 * Holds a company's contact details behind ICompany. Every text property starts as an empty string
 * rather than null.
 */
using DPFilterTester.Model.Interfaces;

namespace DPFilterTester.Model
{
    public class Company : ICompany
    {
        public string Name { get; set; } = "";
        public string Address { get; set; } = "";
        public string PostalCode { get; set; } = "";
        public string City { get; set; } = "";
        public string PhoneNumber { get; set; } = "";
        public string Email { get; set; } = "";

        public Company()
        {

        }
    }
}
