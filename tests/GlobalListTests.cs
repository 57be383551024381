/*
 * Checks that the list keeps insertion order and shifts later items down on removal, that an
 * out-of-range index fails quietly in Remove but throws in Item, that GetThirdKey answers "bad"
 * for a wrong key and throws on an empty one, and that event args pass their key and action values
 * to a handler.
 */
using System;
using KeyRemapper;
using Xunit;

public class GlobalListTests
{
    [Fact]
    public void AddKeepsItemsInOrderAndRemoveTakesOne()
    {
        var list = new GlobalList();
        var first = new GlobalItem { Ctl = true, Key = 65, App = "notepad" };
        var second = new GlobalItem { Alt = true, Key = 66 };
        list.Add(first);
        list.Add(second);
        Assert.Equal(2, list.Count);
        // Assert.Same compares references, so the list hands back the very objects added.
        Assert.Same(second, list.Item(1));

        Assert.True(list.Remove(0));
        Assert.Equal(1, list.Count);
        // Removing index 0 moves the former second item to index 0.
        Assert.Same(second, list.Item(0));
    }

    [Fact]
    public void IndexOutOfRangeRemoveGivesFalseAndItemThrows()
    {
        var list = new GlobalList();
        var item = new GlobalItem();
        list.Add(item);
        // Index 1 equals Count, so Remove returns false and leaves the list unchanged.
        Assert.False(list.Remove(1));
        Assert.Equal(1, list.Count);
        Assert.Same(item, list.Item(0));
        Assert.Throws<ArgumentOutOfRangeException>(() => list.Item(1));
    }

    [Fact]
    public void GetThirdKeyRefusesWrongKeys()
    {
        var list = new GlobalList();
        Assert.Equal("bad", list.GetThirdKey("wrong-key-0"));
        // An empty key throws rather than answering "bad".
        Assert.Throws<ArgumentOutOfRangeException>(() => list.GetThirdKey(""));
    }

    [Fact]
    public void EventArgsHandKeyAndActionToHandler()
    {
        WndProcClassEventArgs seen = null;
        EventHandler<WndProcClassEventArgs> handler = (sender, e) => seen = e;
        handler(this, new WndProcClassEventArgs(81, 3));
        Assert.Equal(81, seen.KeyPressed);
        Assert.Equal(3, seen.ActionData);
    }
}
