/*
 * Describes a computed field defined by an expression string; it is always read-only, and
 * UpdateDataModel turns it into an aliased XPO member named after its display name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Framework;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Lorsanix.Common.Customization {
    public class CustomExpression: CustomField{
        public CustomExpression() {
            ReadOnly = true;
        }

        public override string Id {
            get {
                // Nr determines the Id: Nr 3 gives Expression3 and so the control name
                // EditExpression3. A missing nr attribute loads as 0.
                return string.Format("Expression{0}", Nr);
            }
        }
        public int Nr { get; set; }
        public string Expression { get; set; }
        public bool ShowOnEditForm { get; set; }
        private Attribute[] GetAttributes() {
            var attributes = new List<Attribute>();
            attributes.Add(new DevExpress.Xpo.DisplayNameAttribute(this.DisplayName));
            return attributes.ToArray();
        }

        internal void CreateExpressionMember(XPClassInfo classInfo) {
            var attributes = this.GetAttributes();
            classInfo.CreateAliasedMember(DisplayName, MemberType, Expression, attributes);
        }

    }
}
