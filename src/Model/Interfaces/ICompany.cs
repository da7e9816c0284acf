/*
 * Read-write contract for company contact data, which AppSettingsForm edits and saves.
 */
namespace DPFilterTester.Model.Interfaces
{
    public interface ICompany
    {
        string Name { get; set; }

        string Address { get; set; }

        string PostalCode { get; set; }

        string City { get; set; }

        string PhoneNumber { get; set; }

        string Email { get; set; }
    }
}
