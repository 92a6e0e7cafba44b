using java.util;
using System;

public class Convert
{
    /**
     * @return int - the number in the text, 0 when the text is not a number
     */
    public static int stringToInt(String text)
    {
        int number;
        return Int32.TryParse(text, out number) ? number : 0;
    }

    /**
     * @return bool - true for "true" in any case, false for all else
     */
    public static bool stringToBoolean(String text)
    {
        return String.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
    }

    /**
     * @return int - the whole part of the value
     */
    public static int doubleToInt(double value)
    {
        return (int)value;
    }

    /**
     * @return Vector - the elements of the array in order, empty for null
     */
    public static Vector stringArrayToVector(String[] array)
    {
        Vector v = new Vector();
        for (int i = 0; array != null && i < array.Length; i++)
        {
            v.addElement(array[i]);
        }
        return v;
    }
}
