/*
 * Exposes the process environment variables as dynamic members, so a variable named PATH can be
 * read as env.Path or env.PATH. The variable names are captured once in the constructor, while
 * each value is read from the environment when it is accessed.
 */
using System;
using System.Dynamic;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Framework.Utilities
{
    public class DynamicEnvironment : DynamicObject
    {
        private readonly IEnumerable<string> memberNames;

        public DynamicEnvironment()
        {
            var keys = from k in new ArrayList(Environment.GetEnvironmentVariables().Keys).ToArray() select k.ToString();
            memberNames = keys.ToList<string>();
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            // Matching ignores case. A name that was not captured falls through to the base class,
            // which returns false, so a dynamic caller gets a binder error rather than null.
            if (memberNames.Contains(binder.Name, StringComparer.CurrentCultureIgnoreCase))
            {
                string key = memberNames.Where(x => x.Equals(binder.Name, StringComparison.CurrentCultureIgnoreCase)).First();
                result = Environment.GetEnvironmentVariable(key);
                return true;
            }
            return base.TryGetMember(binder, out result);
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            return memberNames;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            return base.TryInvokeMember(binder, args, out result);
        }
    }
}
