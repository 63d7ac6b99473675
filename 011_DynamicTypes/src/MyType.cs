/*
 * Keeps members assigned through a dynamic reference in a dictionary keyed by member name, so any
 * property name can be set and later read back.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace DynamicTypes
{
    class MyType : DynamicObject
    {
        private Dictionary<string, object> _properties = new Dictionary<string, object>();
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            // A name stored with a null value counts as missing; returning false makes the dynamic
            // call fail at run time.
            if (_properties.ContainsKey(binder.Name) && _properties[binder.Name] != null)
            {
                result = _properties[binder.Name];
                return true;
            }
            else
            {
                result = null;
                return false;
            }
        }
        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            _properties[binder.Name] = value;
            return true;
        }
    }
}
