// Stands in for the SQL-DMO library (SQLDMO.NameList): a list of names indexed from 1.
using System.Collections.Generic;

namespace SQLDMO
{
    public class NameList
    {
        private readonly List<string> names;

        internal NameList(List<string> names)
        {
            this.names = names;
        }

        public int Count
        {
            get { return names.Count; }
        }

        public string Item(int index)
        {
            return names[index - 1];
        }
    }
}
