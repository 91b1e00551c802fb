using System.ComponentModel;

namespace Solmelix.Base
{
  /// <summary>
  /// Contact data of a customer or sender; every change raises PropertyChanged.
  /// </summary>
  public class Person : ICustomer, INotifyPropertyChanged
  {
    private string _company = "", _contact = "", _street = "", _city = "", _phone = "", _fax = "", _project = "";

    public Person(PersonType personType)
    {
      PersonType = personType;
    }

    public PersonType PersonType { get; set; }
    public string Company { get => _company; set => Set(ref _company, value, nameof(Company)); }
    public string Contact { get => _contact; set => Set(ref _contact, value, nameof(Contact)); }
    public string Street { get => _street; set => Set(ref _street, value, nameof(Street)); }
    public string City { get => _city; set => Set(ref _city, value, nameof(City)); }
    public string Phone { get => _phone; set => Set(ref _phone, value, nameof(Phone)); }
    public string Fax { get => _fax; set => Set(ref _fax, value, nameof(Fax)); }
    public string Project { get => _project; set => Set(ref _project, value, nameof(Project)); }

    public bool IsEmpty =>
      string.IsNullOrEmpty(Company) && string.IsNullOrEmpty(Contact) && string.IsNullOrEmpty(Street) &&
      string.IsNullOrEmpty(City) && string.IsNullOrEmpty(Phone) && string.IsNullOrEmpty(Fax);

    public void AssignTo(IPerson sender)
    {
      sender.Company = Company;
      sender.Contact = Contact;
      sender.Street = Street;
      sender.City = City;
      sender.Phone = Phone;
      sender.Fax = Fax;
      if (sender is ICustomer customer) customer.Project = Project;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void Set(ref string field, string value, string name)
    {
      if (field == value) return;
      field = value;
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
  }
}
