/*
 * Describes a custom database column: its Id is the column name, and CreateMember adds a member
 * with that name and MemberType to an XPO class, carrying the display name as an attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Framework;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Lorsanix.Common.Customization {
    public class CustomUserfield : CustomField {
        public override string Id {
            get { return this.DbField; }
        }

        public string DbField { get; set; }


        private Attribute[] GetAttributes() {
            var attributes = new List<Attribute>();
            attributes.Add(new DevExpress.Xpo.DisplayNameAttribute(this.DisplayName));
            return attributes.ToArray();
        }

        internal void CreateMember(XPClassInfo classInfo) {
            var attributes = this.GetAttributes();
            classInfo.CreateMember(DbField, this.MemberType, attributes);
        }
    }
}
