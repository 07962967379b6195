using System;

namespace PredictTestResource.Shared
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// An empty string is returned as is; a null string throws at the Length check.
        /// </summary>
        public static string UppercaseFirstLetter(this string value)
        {
            // Uppercase the first letter in the string this extension is called on.
            if (value.Length > 0)
            {
                char[] array = value.ToCharArray();
                array[0] = Char.ToUpper(array[0]);
                return new String(array);
            }
            return value;
        }
    }
}
