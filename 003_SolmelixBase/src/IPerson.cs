/*
 * Contact data for a customer or a sender, with an emptiness check and an AssignTo method that
 * takes another IPerson.
 */
namespace Solmelix.Base
{
    public enum PersonType { Customer, Sender }

    public interface IPerson
    {
        PersonType PersonType { get; set; }
        string Company { get; set; }
        string Contact { get; set; }
        string Street { get; set; }
        string City { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        bool IsEmpty { get; }

        void AssignTo(IPerson sender);
    }
}
