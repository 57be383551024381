/*
 * Builds a two-entry hotkey list, prints each entry's modifiers, key code and app, then tries
 * removal by index, a key check and a directly invoked handler for the event-argument type.
 */
using System;
using KeyRemapper;

class Program
{
    static void Main()
    {
        var list = new GlobalList();
        list.Add(new GlobalItem { Ctl = true, Key = 65, App = "notepad" });
        list.Add(new GlobalItem { Alt = true, Shift = true, Key = 112 });
        Console.WriteLine("hotkeys: " + list.Count);
        for (int i = 0; i < list.Count; i++)
        {
            GlobalItem item = list.Item(i);
            Console.WriteLine("  " + i + ": ctl=" + item.Ctl + " alt=" + item.Alt + " shift=" + item.Shift + " key=" + item.Key + " app=" + item.App);
        }
        // Remove(0) drops the first entry; index 5 is past the end, so Remove returns false
        // instead of throwing, leaving a count of 1.
        Console.WriteLine("remove 0: " + list.Remove(0) + ", remove 5: " + list.Remove(5) + ", count now " + list.Count);

        Console.WriteLine("key check of \"wrong-key-0\": " + list.GetThirdKey("wrong-key-0"));

        // The handler is called directly rather than through an event.
        EventHandler<WndProcClassEventArgs> hotkeyPressed = (sender, e) =>
            Console.WriteLine("hotkey event: key=" + e.KeyPressed + " action=" + e.ActionData);
        hotkeyPressed(null, new WndProcClassEventArgs(65, 1));
    }
}
