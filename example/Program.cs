/*
 * Builds one object of each library class, feeds fixed inputs to the toolkit's methods and writes
 * each result to the console. The array and combo box go in by ref, so the calls can fill or
 * replace the caller's objects, and their contents are read back afterwards.
 */
using System;
using System.Windows.Forms;

namespace elmenix.Example
{
    /// <summary>
    /// The library's example: calls each of its three public classes once and prints what it got.
    /// </summary>
    internal static class Program
    {

        private static void Main()
        {

            // 1200 is noon, so this prints "12:00 PM".
            C_IntegerTime time = new C_IntegerTime(1200);

            Console.WriteLine("C_IntegerTime(1200): " + time.TwelveHourTime);

            Console.WriteLine("C_User_Identity.UsersName: " + new C_User_Identity().UsersName);

            C_Toolkit toolkit = new C_Toolkit();

            Console.WriteLine("AddBackslash(\"C:\\dir\"): " + toolkit.AddBackslash("C:\\dir"));

            string[] array = new string[0];

            // Each call hands back a longer array through ref, so after two calls it holds "one"
            // and "two".
            toolkit.AddStringToArray(ref array, "one");

            toolkit.AddStringToArray(ref array, "two");

            Console.WriteLine("AddStringToArray: " + string.Join(", ", array));

            RichTextBox parent = new RichTextBox();

            parent.Text = "Hello, ";

            RichTextBox append = new RichTextBox();

            append.Text = "world";

            // AppendRTF returns the parent box; TrimEnd drops any trailing whitespace from the
            // joined text before printing.
            Console.WriteLine("AppendRTF: " + toolkit.AppendRTF(parent, append).Text.TrimEnd());

            Console.WriteLine("CountChar(\"Banana\", \"a\"): " + toolkit.CountChar("Banana", "a"));

            ComboBox comboBox = new ComboBox();

            // The true flag turns the items into ordinals "1st" to "5th".
            toolkit.FillNumericComboBox(ref comboBox, 1, 5, 1, true);

            // Items is an object collection, so it is copied into a string array for string.Join.
            string[] items = new string[comboBox.Items.Count];

            comboBox.Items.CopyTo(items, 0);

            Console.WriteLine("FillNumericComboBox(1, 5, ordinal): " + string.Join(", ", items));

            Console.WriteLine("SplitMultiple(\"a::b::c\", \"::\"): " + string.Join(", ", toolkit.SplitMultiple("a::b::c", "::")));

        }

    }
}
