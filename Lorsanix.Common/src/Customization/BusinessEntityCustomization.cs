using System.Collections.Generic;

namespace Lorsanix.Common.Customization {
    /// <summary>
    /// The user fields and calculated fields of one entity (by class name) in one tenant, with the
    /// layout file of its edit view.
    /// </summary>
    public class BusinessEntityCustomization {
        public BusinessEntityCustomization() {
            this.Userfields = new List<CustomUserfield>();
            this.Expressions = new List<CustomExpression>();
        }

        public string Name { get; set; }
        public string LayoutFile { get; set; }
        public List<CustomUserfield> Userfields { get; set; }
        public List<CustomExpression> Expressions { get; set; }

        /// <summary>
        /// Drops an expression that is not valid for the entity.
        /// </summary>
        public void RemoveExpression(CustomExpression expression) {
            this.Expressions.Remove(expression);
        }
    }
}
