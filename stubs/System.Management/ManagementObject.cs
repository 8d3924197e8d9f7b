// Stands in for WMI (System.Management): one WMI object, its properties read by name.
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        public void Dispose()
        {
            properties.Clear();
        }
    }
}
