/*
 * Stores key-combination records in a typed list, checks a ten-character string against fixed
 * constants, and carries a key byte with an action number as event data. GlobalList keeps
 * GlobalItem objects in the untyped CollectionBase list and casts them back when they are read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace KeyRemapper
{
    /// <summary>
    /// One entry holds the Ctl, Alt and Shift flags, a key code byte, and an App string that starts
    /// empty.
    /// </summary>
    public class GlobalItem
    {
        public bool Ctl = false;
        public bool Alt = false;
        public bool Shift = false;
        public byte Key = 0;
        public string App = "";
    }

    public class GlobalList : System.Collections.CollectionBase
    {
        #region keys
        private const string key25 = "YOIM86";
        private const string key26 = "DWVE2OK";
        private const string key27 = "D9Z1F4DKGK";
        private const string key28 = "WYVSW";
        private const string key29 = "7URT9SMG";
        private const string key30 = "HIRUMCXOTX";
        private const string key31 = "NFOYAIF";
        private const string key32 = "XO2NYHN14V";
        private const string key33 = "MZMPYQWIY";
        private const string key34 = "CMEUMY8";
        #endregion

        /// <summary>
        /// Character i of keyb must equal the first character of the i-th constant, from key25 to
        /// key34. Each line also tests an arithmetic condition on that constant's character, and
        /// any failure returns "bad". Only the first ten characters are compared, so longer input
        /// can pass, while shorter input makes Substring throw. On success the result is all ten
        /// constants joined in order.
        /// </summary>
        public string GetThirdKey(string keyb)
        {
            if (keyb.Substring(0, 1) != key25.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key25.Substring(0, 1))[0] * 574 != 51086) { return "bad"; }
            if (keyb.Substring(1, 1) != key26.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key26.Substring(0, 1))[0] * 374 != 25432) { return "bad"; }
            if (keyb.Substring(2, 1) != key27.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key27.Substring(0, 1))[0] * 41 != 2788) { return "bad"; }
            if (keyb.Substring(3, 1) != key28.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key28.Substring(0, 1))[0] * 735 != 63945) { return "bad"; }
            if (keyb.Substring(4, 1) != key29.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key29.Substring(0, 1))[0] * 112 != 6160) { return "bad"; }
            if (keyb.Substring(5, 1) != key30.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key30.Substring(0, 1))[0] * 301 != 21672) { return "bad"; }
            if (keyb.Substring(6, 1) != key31.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key31.Substring(0, 1))[0] * 64 != 4992) { return "bad"; }
            if (keyb.Substring(7, 1) != key32.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key32.Substring(0, 1))[0] * 491 != 43208) { return "bad"; }
            if (keyb.Substring(8, 1) != key33.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key33.Substring(0, 1))[0] * 328 != 25256) { return "bad"; }
            if (keyb.Substring(9, 1) != key34.Substring(0, 1) || System.Text.Encoding.ASCII.GetBytes(key34.Substring(0, 1))[0] * 99 != 6633) { return "bad"; }

            return key25 + key26 + key27 + key28 + key29 + key30 + key31 + key32 + key33 + key34;
        }
        public void Add(GlobalItem NewItem)
        {
            List.Add(NewItem);
        }
        /// <summary>
        /// An out-of-range index returns false instead of throwing.
        /// </summary>
        public bool Remove(int index)
        {
            try
            {
                List.RemoveAt(index);
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// The cast undoes the untyped storage, and an invalid index throws.
        /// </summary>
        public GlobalItem Item(int index)
        {
            return (GlobalItem)List[index];
        }
    }

    /// <summary>
    /// Both values are set once in the constructor and exposed only through read-only properties.
    /// </summary>
    public class WndProcClassEventArgs : EventArgs
    {
        private byte Key = 0;
        private int Action = 0;
        public WndProcClassEventArgs(byte Key, int Action)
        {
            this.Key = Key;
            this.Action = Action;
        }
        public byte KeyPressed { get { return Key; } }
        public int ActionData { get { return Action; } }
    }
}
