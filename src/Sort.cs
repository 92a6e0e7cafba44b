using java.util;
using System;

public class Sort
{
    /**
     * This function sorts the items by their keys, ascending by the lowercased text of each key.
     * The keys and the items may be the same vector.
     *
     * @param Vector keys - one key for each item, at the same index
     * @param Vector items - the items to reorder
     */
    public static void quickSort(Vector keys, Vector items)
    {
        String[] k = new String[keys.size()];
        for (int i = 0; i < k.Length; i++)
        {
            k[i] = keys.elementAt(i).ToString().ToLower();
        }
        quickSort(k, items, String.CompareOrdinal);
    }

    /**
     * This function sorts the items by their numeric keys, ascending.
     *
     * @param long[] keys - one key for each item, at the same index
     * @param Vector items - the items to reorder
     */
    public static void quickSort(long[] keys, Vector items)
    {
        quickSort(keys, items, (a, b) => a.CompareTo(b));
    }

    /**
     * This function sorts a copy of the items along with the keys, then writes each item back once.
     */
    private static void quickSort<T>(T[] keys, Vector items, Comparison<T> compare)
    {
        Object[] o = new Object[items.size()];
        items.copyInto(o);
        quickSort(keys, o, 0, keys.Length - 1, compare);
        for (int i = 0; i < o.Length; i++)
        {
            items.setElementAt(o[i], i);
        }
    }

    private static void quickSort<T>(T[] keys, Object[] items, int low, int high, Comparison<T> compare)
    {
        if (low >= high)
        {
            return;
        }
        T pivot = keys[(low + high) / 2];
        int i = low;
        int j = high;
        while (i <= j)
        {
            while (compare(keys[i], pivot) < 0) i++;
            while (compare(keys[j], pivot) > 0) j--;
            if (i <= j)
            {
                T key = keys[i]; keys[i] = keys[j]; keys[j] = key;
                Object item = items[i]; items[i] = items[j]; items[j] = item;
                i++;
                j--;
            }
        }
        quickSort(keys, items, low, j, compare);
        quickSort(keys, items, i, high, compare);
    }
}
