/*
 * Tests of the text frame and frame collection jobs, through the QuasaVia and VGCore classes
 * created as a caller creates them, against the host stand-in.
 */
using System;
using System.Collections.Generic;
using HostStandIn;
using VGCore;
using Xunit;

public class FrameTests
{
    /// <summary>
    /// The assertions below rely on each argument becoming the text of one frame, so the three
    /// frames hold "First frame.\r", "second" and "third".
    /// </summary>
    readonly Story story = Host.Open("First frame.\r", "second", "third");

    public FrameTests()
    {
        // xUnit runs this constructor before every fact, and the frame objects the tests create
        // are expected to act on Host.Frame. Frames[1] is the second frame because the list counts
        // from zero, while Index counts from one, giving the Index of 2 asserted below.
        Host.Frame = story.Frames[1];
    }

    [Fact]
    public void FrameStateAndNavigation()
    {
        var frame = new QuasaVia.TextFrameClass();
        Assert.Equal(2, frame.Index);
        Assert.False(frame.Empty);
        // The middle of three frames has both a Previous and a Next, so neither flag holds.
        Assert.False(frame.IsFirst || frame.IsLast);
        Assert.Equal(1, frame.Previous.Index);
        Assert.True(frame.Next.IsLast);
        Assert.Equal("second", frame.Range.Text);
        // Deleting the range's text leaves the frame a Length of 0, which is what Empty tests.
        frame.Range.Delete();
        Assert.True(frame.Empty);
    }

    [Fact]
    public void VerticalAlignmentIsKept()
    {
        var frame = new QuasaVia.TextFrameClass();
        frame.VerticalAlignment = cdrVerticalAlignment.cdrVerticalAlignCenter;
        Assert.Equal(cdrVerticalAlignment.cdrVerticalAlignCenter, frame.VerticalAlignment);
    }

    [Fact]
    public void ColumnsAndTheirBounds()
    {
        var frame = new QuasaVia.TextFrameClass();
        Assert.False(frame.Multicolumn);
        // One width gives one column, so there are zero gutters and gutter 1 is already out of
        // range.
        Assert.Throws<ArgumentOutOfRangeException>(() => frame.get_ColumnGutter(1));
        // Five values give (5 + 1) / 2 = 3 columns. Width 2 is at list position 2 (40) and gutter
        // 2 at position 3 (5), and width 4 exceeds the three columns.
        story.Frames[1].WidthsAndGutters = new List<double> { 30, 5, 40, 5, 20 };
        Assert.Equal(3, frame.ColumnCount);
        Assert.Equal(40, frame.get_ColumnWidth(2));
        Assert.Equal(5, frame.get_ColumnGutter(2));
        Assert.Throws<ArgumentOutOfRangeException>(() => frame.get_ColumnWidth(4));
    }

    [Fact]
    public void LinkToAndUnLink()
    {
        var frame = new QuasaVia.TextFrameClass();
        Frame lone = new Story("linked").Frames[0];
        // The lone frame leaves its own story and follows frame 2, so its text "linked" lands
        // between "second" and "third".
        frame.LinkTo(lone.FrameShape);
        Assert.Equal("First frame.\rsecondlinkedthird", story.Text);
        Assert.Equal("linked", frame.Next.Range.Text);
        // Unlinking removes frame 2 together with "second" from the story and leaves it alone in a
        // chain of its own, so it is both first and last.
        frame.UnLink();
        Assert.Equal("First frame.\rlinkedthird", story.Text);
        Assert.True(frame.IsFirst && frame.IsLast);
    }

    [Fact]
    public void ContainerPathAndShape()
    {
        var ellipse = new Part("ellipse");
        // Only Path is set, so the frame reports being fitted to a path while Container stays
        // null.
        story.Frames[1].Path = ellipse;
        var frame = new QuasaVia.TextFrameClass();
        Assert.False(frame.IsInsideContainer);
        Assert.Null(frame.Container);
        Assert.True(frame.IsFittedToPath);
        Assert.Same(ellipse, frame.Path);
        Assert.Same(story.Frames[1], ((Part)frame.FrameShape).Frame);
    }

    [Fact]
    public void FillAndOutlineAreSet()
    {
        var frame = new QuasaVia.TextFrameClass();
        var fill = new Part("red");
        frame.Fill = fill;
        // Assert.Same checks that the outline object is shared by reference, not copied.
        frame.Outline = story.Frames[0].Outline;
        Assert.Same(fill, frame.Fill);
        Assert.Same(story.Frames[0].Outline, frame.Outline);
    }

    [Fact]
    public void FramesCollection()
    {
        var frames = new QuasaVia.TextFramesClass();
        Assert.Equal(3, frames.Count);
        Assert.Equal("second", frames[2].Range.Text);
        // get_Range(2, 2) runs from the start of frame 2 to the end of frame 2 + 2 - 1 = 3.
        Assert.Equal("secondthird", frames.get_Range(2, 2).Text);
        Assert.Equal("First frame.\rsecondthird", frames.All.Text);
        Assert.Equal(1, frames.First.Index);
        Assert.Equal(3, frames.Last.Index);
        // The VGCore class works on the same frames; with Count left at its default of 1, only
        // frame 3 is taken.
        Assert.Equal("third", new VGCore.TextFramesClass().get_Range(3).Text);
    }
}
