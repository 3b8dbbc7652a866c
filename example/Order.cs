/*
 * Maps Order as an entity keyed by Id with a CustomerId column, and exposes its customer through
 * the FK_Order_Customer association declared beside Customer. The Customer property reads and
 * writes the Value of an EntityReference that the entity's relationship manager keeps, so it works
 * on the relationship rather than on the CustomerId field.
 */
using System.Data.Entity.Core.Objects.DataClasses;

namespace Shop
{
    /// <summary>
    /// An order of one customer.
    /// </summary>
    [EdmEntityType(NamespaceName = "Shop", Name = "Order")]
    public class Order : EntityObject
    {
        private int _id;
        private int _customerId;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Id
        {
            get { return _id; }
            set
            {
                ReportPropertyChanging("Id");
                _id = value;
                ReportPropertyChanged("Id");
            }
        }

        [EdmScalarProperty(IsNullable = false)]
        public int CustomerId
        {
            get { return _customerId; }
            set
            {
                ReportPropertyChanging("CustomerId");
                _customerId = value;
                ReportPropertyChanged("CustomerId");
            }
        }

        /// <summary>
        /// The namespace, relationship and role here are the same three names the assembly-level
        /// EdmRelationship gives for the Customer end.
        /// </summary>
        [EdmRelationshipNavigationProperty("Shop", "FK_Order_Customer", "Customer")]
        public Customer Customer
        {
            get { return CustomerReference.Value; }
            set { CustomerReference.Value = value; }
        }

        private EntityReference<Customer> CustomerReference
        {
            // The relationship name is namespace-qualified ("Shop.FK_Order_Customer") and the
            // target role is "Customer"; both must match the assembly attribute for the lookup to
            // find the association.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("Shop.FK_Order_Customer", "Customer"); }
        }

        public override string ToString()
        {
            // Shows the CustomerId field, not the related Customer, e.g. "Order 5 of customer 1".
            return string.Format("Order {0} of customer {1}", Id, CustomerId);
        }
    }
}
