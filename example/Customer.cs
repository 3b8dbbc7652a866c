/*
 * Maps Customer as an Entity Framework entity type keyed by Id, and declares at assembly level the
 * FK_Order_Customer association, in which one Customer has many Orders. Each setter wraps the
 * field write in ReportPropertyChanging and ReportPropertyChanged, which is how a context that
 * tracks the entity learns the property changed.
 */
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchema]
[assembly: EdmRelationship("Shop", "FK_Order_Customer",
    "Customer", RelationshipMultiplicity.One, typeof(Shop.Customer),
    "Order", RelationshipMultiplicity.Many, typeof(Shop.Order), true)]

namespace Shop
{
    /// <summary>
    /// A customer. Version is its optimistic concurrency token.
    /// </summary>
    [EdmEntityType(NamespaceName = "Shop", Name = "Customer")]
    public class Customer : EntityObject
    {
        private int _id;
        private string _name;
        private int _version;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Id
        {
            get { return _id; }
            set
            {
                // The pair of reports around the write is what change tracking sees; a setter that
                // only wrote the field would leave the property out of the tracked changes.
                ReportPropertyChanging("Id");
                _id = value;
                ReportPropertyChanged("Id");
            }
        }

        [EdmScalarProperty(IsNullable = false)]
        public string Name
        {
            get { return _name; }
            set
            {
                ReportPropertyChanging("Name");
                _name = value;
                ReportPropertyChanged("Name");
            }
        }

        [EdmScalarProperty(IsNullable = false)]
        public int Version
        {
            // Program inserts one customer with -1 here and two that keep the default 0.
            get { return _version; }
            set
            {
                ReportPropertyChanging("Version");
                _version = value;
                ReportPropertyChanged("Version");
            }
        }

        public override string ToString()
        {
            // Program prints entities through this, e.g. Id 1, Name Carol, Version -1 gives
            // "Customer 1 Carol (version -1)".
            return string.Format("Customer {0} {1} (version {2})", Id, Name, Version);
        }
    }
}
