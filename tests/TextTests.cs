/*
 * Tests of the line, paragraph, range, search, tab and texture jobs, through the QuasaVia and
 * VGCore classes created as a caller creates them, against the host stand-in.
 */
using System;
using System.Linq;
using HostStandIn;
using VGCore;
using Xunit;

public class TextTests
{
    /// <summary>
    /// The assertions show that \r and \n both end a line but only \r ends a paragraph, giving 3
    /// lines and 2 paragraphs.
    /// </summary>
    readonly Story story = Host.Open("One fine day.\rTwo lines\nhere");

    [Fact]
    public void LinesAndParagraphs()
    {
        var lines = new QuasaVia.TextLinesClass();
        Assert.Equal(3, lines.Count);
        Assert.Equal("Two lines", lines[2].Text);
        Assert.Equal("Two lines\nhere", lines[2, 2].Text);
        Assert.Equal("One fine day.", lines.First.Text);
        Assert.Equal("here", lines.Last.Text);
        Assert.Equal(story.Text, lines.All.Text);
        var paragraphs = new QuasaVia.TextParagraphsClass();
        Assert.Equal(2, paragraphs.Count);
        Assert.Equal("Two lines\nhere", paragraphs.Last.Text);
        // Index + Count - 1 = 3 exceeds the 2 paragraphs, and an index of 0 is below the first
        // item.
        Assert.Throws<ArgumentOutOfRangeException>(() => paragraphs[2, 2]);
        Assert.Throws<ArgumentOutOfRangeException>(() => lines[0]);
    }

    [Fact]
    public void AnEmptyTextHasNoLines()
    {
        // Opening a new story points the classes created afterwards at it instead of the field's
        // story.
        Host.Open("");
        var lines = new QuasaVia.TextLinesClass();
        Assert.Equal(0, lines.Count);
        Assert.Equal("", lines.All.Text);
        // All still gives an empty range at 0, but First asks for item 1 of 0 and throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => lines.First);
    }

    [Fact]
    public void RangeEditing()
    {
        var range = new TextRangeClass();
        // The text becomes "- One good day.": "fine" is replaced, then "- " is inserted at 0.
        range.Range(4, 8).Replace("good");
        range.Range(0, 0).InsertBefore("- ");
        // Characters 2 to 5 are "One". InsertAfterWide puts "!" at 5 and moves End to 6, so the
        // range reads "One!" and contains the inserted range [5, 6].
        range.SetRange(2, 5);
        TextRange inserted = range.InsertAfterWide("!");
        Assert.Equal("One!", range.Text);
        Assert.True(inserted.InRange(range));
        TextRange copy = range.Duplicate();
        range.ChangeCase(cdrTextChangeCase.cdrCaseUpper);
        range.Copy();
        // Collapsing to the start leaves [2, 2]. Combine with the copy restores [2, 6], hence
        // IsSame.
        range.Collapse(false);
        Assert.Equal("", range.Text);
        range.Combine(copy);
        Assert.True(range.IsSame(copy));
        range.Range(story.Text.Length, story.Text.Length).Paste();
        // Removing "- " shifts the tracked range back to [0, 4], so setting Text to "A" replaces
        // "ONE!" at the start.
        range.Range(0, 2).Delete();
        Assert.StartsWith("ONE! good day.", story.Text);
        Assert.EndsWith("hereONE!", story.Text);
        range.Text = "A";
        Assert.Equal("A good day.", story.Text.Substring(0, 11));
    }

    [Fact]
    public void RangeErrors()
    {
        var range = new TextRangeClass();
        Assert.Throws<ArgumentOutOfRangeException>(() => range.Range(5, story.Text.Length + 1));
        Assert.Throws<ArgumentOutOfRangeException>(() => range.SetRange(6, 2));
        // Clearing the clipboard makes Paste throw. The last assertion checks that the failed
        // calls left the text untouched.
        Host.Clipboard = null;
        Assert.Throws<InvalidOperationException>(() => range.Paste());
        Assert.Equal("One fine day.\rTwo lines\nhere", story.Text);
    }

    [Fact]
    public void RangeFormatting()
    {
        var range = new TextRangeClass();
        range.SetLineSpacing(cdrLineSpacingType.cdrLineSpacingPoints, 12f);
        // Only ParaAfter is passed, and LineSpacing still reads 12 afterwards, so the omitted
        // values must arrive as -1, which SetLineSpacing skips.
        range.SetLineSpacing(cdrLineSpacingType.cdrLineSpacingPoints, ParaAfter: 4f);
        Assert.Equal(12f, range.Evaluate("LineSpacing"));
        Assert.Equal(4f, range.Evaluate("ParaAfter"));
        range.ApplyBulletEffect("*");
        range.Range(0, 3).ApplyDropCapEffect();
        // The first three characters now carry DropCap and the rest Bullet, so the whole range has
        // no single Effect.
        Assert.Null(range.Evaluate("Effect"));
        Assert.Equal("DropCap", range.Range(0, 3).Evaluate("Effect"));
        Assert.Equal(3, range.Range(0, 3).Evaluate("LinesDropped"));
        range.Range(0, 3).ApplyNoEffect();
        Assert.Null(range.Range(0, 3).Evaluate("Effect"));
        range.Range(4, 8).ApplyStyle("Strong");
        range.Range(4, 8).SetOpenTypeFeature("smcp", 1);
        // CopyAttributes gives every character of "day" the attributes of the first character of
        // "fine", its style and feature included.
        range.Range(9, 12).CopyAttributes(range.Range(4, 8));
        Assert.Equal("Strong", range.Range(9, 12).Evaluate("Style"));
        Assert.Equal(1, range.Range(9, 12).GetOpenTypeFeature("smcp"));
        // GetOpenTypeFeature reads only the range's first character, which has no feature, so it
        // yields 0.
        Assert.Equal(0, range.GetOpenTypeFeature("smcp"));
        story.Format(0, 3, "BaselineShift", 2.0, "Angle", 15.0);
        // AlignToBaseline clears only BaselineShift, so Angle keeps 15 until Straighten.
        range.Range(0, 3).AlignToBaseline();
        Assert.Null(range.Range(0, 3).Evaluate("BaselineShift"));
        Assert.Equal(15.0, range.Range(0, 3).Evaluate("Angle"));
        range.Range(0, 3).Straighten();
        Assert.Null(range.Range(0, 3).Evaluate("Angle"));
        range.Range(4, 8).Select();
        Assert.Equal("fine", Host.Selection.Text);
    }

    [Fact]
    public void Searching()
    {
        var range = new TextRangeClass();
        range.Range(4, 8).ApplyStyle("Strong");
        // EnumRanges starts a new run wherever the attributes of neighbouring characters differ:
        // at 4, where "Strong" begins, and at 8, where it ends.
        Assert.Equal(new[] { "One ", "fine", " day.\rTwo lines\nhere" }, Texts(range.EnumRanges()));
        // Each search resumes after the previous match, which finds "ne" in "One", "fine" and
        // "lines".
        Assert.Equal(new[] { "ne", "ne", "ne" }, Texts(range.FindRanges("ne")));
        Assert.Equal(story.Text.Length, range.Evaluate("Length"));
        // The assertion relies on the ranges being the words split on spaces, \r and \n, so
        // reversing them puts the last three words first.
        Assert.Equal(new[] { "here", "lines", "Two" }, Texts(new TextRangesClass().Reverse()).Take(3));
        Assert.Throws<ArgumentException>(() => range.FindRanges(""));
    }

    /// <summary>
    /// The foreach goes through the collection's enumerator, which is how a caller walks these
    /// ranges.
    /// </summary>
    static string[] Texts(TextRanges ranges)
    {
        var texts = new System.Collections.Generic.List<string>();
        foreach (TextRange range in ranges)
            texts.Add(range.Text);
        return texts.ToArray();
    }

    [Fact]
    public void TabPositions()
    {
        var tabs = new TextTabPositionsClass();
        TextTabPosition tab = tabs.Add(60);
        Assert.Equal(60, tab.Position);
        Assert.Equal(cdrTextTabAlignment.cdrTextTabLeft, story.Tabs[0].Alignment);
        Assert.False(story.Tabs[0].Leadered);
        // Steps of 30 stay within the first frame's width of 100, giving 30, 60 and 90. The
        // existing 60 is skipped, and each new tab goes after all tabs at or before its position.
        tabs.AddEvery(30, cdrTextTabAlignment.cdrTextTabRight, true);
        Assert.Equal(new[] { 30.0, 60, 90 }, story.Tabs.ConvertAll(t => t.Position));
        // The assertion that follows relies on this class acting on the first tab: deleting 30
        // leaves 60 first.
        new TextTabPositionClass().Delete();
        Assert.Equal(60, new TextTabPositionClass().Position);
        Assert.Throws<ArgumentOutOfRangeException>(() => tabs.AddEvery(0));
        tabs.Clear();
        Assert.Empty(story.Tabs);
    }

    [Fact]
    public void TextureFillSelect()
    {
        var texture = new TextureFillClass();
        texture.Select("Bricks", "Walls");
        // With no library given, Select keeps the previous library, so "Walls" remains.
        texture.Select("Stones");
        Assert.Equal("Stones", Host.Frame.Texture.Texture);
        Assert.Equal("Walls", Host.Frame.Texture.Library);
    }
}
