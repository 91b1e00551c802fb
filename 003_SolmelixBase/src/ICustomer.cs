/*
 * Customer contact record: a person that also carries a project name.
 */
namespace Solmelix.Base
{
    public interface ICustomer : IPerson
    {
        string Project { get; set; }
    }
}
