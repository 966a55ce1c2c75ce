// Stand-in for the host's COMMONIDEACONTROLSLib COM collections: a list-backed collection.
// A bucket (an element of a collection) is an ObjectCollection too.
using System.Collections.Generic;

namespace COMMONIDEACONTROLSLib
{
    public interface IVBCollection
    {
        int Count { get; }
        object GetAt(int nIndex);
    }

    public interface IObjectCollection
    {
        int Count { get; }
        object GetAt(int nIndex);
    }

    public class ObjectCollection : IObjectCollection, IVBCollection
    {
        private readonly List<object> m_aItems = new List<object>();

        public int Count
        {
            get { return m_aItems.Count; }
        }

        public object GetAt(int nIndex)
        {
            return m_aItems[nIndex];
        }

        public void Clear()
        {
            m_aItems.Clear();
        }

        public void Add(object oItem)
        {
            m_aItems.Add(oItem);
        }
    }
}
