/*
 * Checks that messages created on an interchange or a group, under either the message or the
 * transaction-set name, land in one shared list, and that wrapper handles are positive and
 * distinct.
 */
using Fenvaza.FrameworkEDIx64;
using Xunit;

public class MessageTests
{
    [Fact]
    public void MessagesAreCreatedOnAnInterchangeAndOnAGroup()
    {
        var interchange = new ediInterchange();
        Assert.Null(interchange.FirstMessage);
        var orders = interchange.CreateMessage("ORDERS");
        var invoice = interchange.CreateTransactionSet("INVOIC");
        Assert.Equal("ORDERS", orders.TransactionSetId);
        Assert.Equal("INVOIC", invoice.MessageId);
        Assert.Equal(2, interchange.MessageCount);
        Assert.Equal(2, interchange.TransactionsetCount);
        Assert.Same(orders, interchange.FirstTransactionSet);
        Assert.Equal(0, interchange.GroupCount);
        Assert.Null(interchange.FirstGroup);
        interchange.SegmentTerminator = "'";
        Assert.Equal("'", interchange.SegmentTerminator);

        var group = new ediGroup();
        var po = group.CreateMessage("850");
        group.CreateTransactionSet("810");
        Assert.Equal(2, group.Count);
        Assert.Equal(2, group.MessageCount);
        Assert.Same(po, group.FirstMessage);
        Assert.Equal("850", group.FirstTransactionSet.MessageId);
        Assert.Equal(0, po.Count);
        Assert.Null(po.FirstDataSegment);

        // m_iHandle is drawn from one static counter that Interlocked.Increment raises for every
        // stub, so the first is 1 and no two repeat; the test expects Handle on each kind of
        // wrapper to show the same.
        var handles = new[] { interchange.Handle, group.Handle, orders.Handle, invoice.Handle, po.Handle, new ediInterconnectMailbag().Handle, new ediSchema().Handle };
        Assert.All(handles, h => Assert.True(h > 0));
        Assert.Equal(handles.Length, new System.Collections.Generic.HashSet<int>(handles).Count);
    }
}
