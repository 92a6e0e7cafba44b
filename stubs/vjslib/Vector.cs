// Stand-in for the J# runtime's java.util.Vector: only the members the program calls, an ordered
// list held in memory.
using System.Collections.Generic;

namespace java.util
{
    public class Vector
    {
        private List<object> elements = new List<object>();

        public int size()
        {
            return elements.Count;
        }

        public object elementAt(int index)
        {
            return elements[index];
        }

        /// <summary>
        /// An empty list makes firstElement and lastElement throw ArgumentOutOfRangeException here,
        /// where java.util.Vector throws NoSuchElementException.
        /// </summary>
        public object firstElement()
        {
            return elements[0];
        }

        public object lastElement()
        {
            return elements[elements.Count - 1];
        }

        public void addElement(object element)
        {
            elements.Add(element);
        }

        public void setElementAt(object element, int index)
        {
            elements[index] = element;
        }

        public void removeElementAt(int index)
        {
            elements.RemoveAt(index);
        }

        public void removeAllElements()
        {
            elements.Clear();
        }

        public void copyInto(object[] array)
        {
            elements.CopyTo(array);
        }
    }
}
