/*
 * Exposes a WCF service whose single operation returns a fixed list of two people, each sent over
 * the wire as a data contract carrying name and age.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Collections.ObjectModel;

namespace Repro.Web
{
    /// <summary>
    /// An empty namespace keeps the contract's XML out of WCF's default namespace.
    /// </summary>
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class ReproService
    {
        [OperationContract]
        public ObservableCollection<Person> GetPersons()
        {
            // Each call builds a fresh collection, so callers share no state.
            ObservableCollection<Person> persons = new ObservableCollection<Person>();
            persons.Add(new Person
               {
                   Age = 44,
                   Name = "Alex Sample"
               });
            persons.Add(new Person
            {
                Age = 33,
                Name = "George McFly"
            });

            return persons;

        }
    }

    [DataContract]
    public class Person
    {
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Name;

        [DataMember]
        public int Age
        {
            get { return _Age; }
            set { _Age = value; }
        }

        private int _Age;

    }
}
