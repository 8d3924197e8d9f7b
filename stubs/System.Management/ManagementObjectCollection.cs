// Stands in for WMI (System.Management): the instances a query returned, walked with foreach.
using System.Collections;

namespace System.Management
{
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly ArrayList objects;

        internal ManagementObjectCollection(ArrayList objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }
}
