/*
 * Example: opens a story in the host stand-in, creates the VGCore and QuasaVia classes as a caller
 * does, and prints what each job of them answers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using HostStandIn;
using VGCore;

static class Program
{
    /// <summary>
    /// Carriage returns and line feeds in the formatted text are shown as the escapes \r and \n, so
    /// a value such as 'a\rb' prints as a\rb and each result stays on one line.
    /// </summary>
    static void Show(string what, object value) => Console.WriteLine($"{what}: {value}".Replace("\r", "\\r").Replace("\n", "\\n"));

    /// <summary>
    /// Any exception is printed under the same label as its type name and message in place of a
    /// value, so one failing call does not end Main.
    /// </summary>
    static void Try(string what, Func<object> call)
    {
        try { Show(what, call()); }
        catch (Exception e) { Show(what, $"{e.GetType().Name}: {e.Message}"); }
    }

    static void Main()
    {
        // The three frame texts make one story of 35 + 9 + 10 characters; Open also makes the
        // first frame current and registers the factory.
        Story story = Host.Open("Hello world.\rsecond line\nthird line", " and more", "Last frame");
        // The host answers the creation of TextFrameClass with Host.Frame as it is at that moment,
        // so the second frame must be current before the new below.
        Host.Frame = story.Frames[1];
        var frame = new QuasaVia.TextFrameClass();
        Show("1 frame", $"Index {frame.Index}, Empty {frame.Empty}, IsFirst {frame.IsFirst}, IsLast {frame.IsLast}, Previous {frame.Previous.Index}, Next {frame.Next.Index}, Range '{frame.Range.Text}'");

        frame.VerticalAlignment = cdrVerticalAlignment.cdrVerticalAlignBottom;
        Show("2 vertical alignment", frame.VerticalAlignment);

        story.Frames[1].WidthsAndGutters = new List<double> { 40, 20, 40 };
        Show("3 columns", $"Multicolumn {frame.Multicolumn}, ColumnCount {frame.ColumnCount}, width {frame.get_ColumnWidth(2)}, gutter {frame.get_ColumnGutter(1)}");
        Show("3 SetColumns", "not called: Mono aborts the process on its ref object[] argument");

        frame.LinkTo(new Story("Linked").Frames[0].FrameShape);
        Show("4 LinkTo", $"Next '{frame.Next.Range.Text}', story '{story.Text}'");
        frame.UnLink();
        Show("4 UnLink", $"frames left {story.Frames.Count}, IsFirst {frame.IsFirst}, IsLast {frame.IsLast}");

        Host.Frame = story.Frames[0];
        story.Frames[0].Container = new Part("ellipse");
        // A frame object keeps the frame it was created for, so a new one is needed to reach the
        // first frame.
        frame = new QuasaVia.TextFrameClass();
        Show("5 container and path", $"IsInsideContainer {frame.IsInsideContainer} ({frame.Container}), IsFittedToPath {frame.IsFittedToPath} ({frame.Path}), FrameShape {frame.FrameShape}");

        frame.Fill = new Part("red fill");
        frame.Outline = story.Frames[1].Outline;
        Show("6 fill and outline", $"{frame.Fill}, {frame.Outline}");

        var frames = new QuasaVia.TextFramesClass();
        Show("7 frames", $"Count {frames.Count}, [2] '{frames[2].Range.Text}', get_Range(1, 2) '{frames.get_Range(1, 2).Text}', All '{frames.All.Text}', First {frames.First.Index}, Last {frames.Last.Index}");
        Show("7 VGCore frames", $"get_Range(2) '{new TextFramesClass().get_Range(2).Text}'");

        // The host cuts lines at '\r' or '\n' and paragraphs only at '\r', both keeping empty
        // pieces; by Story.Split, 'a\rb\nc' gives lines a, b, c but paragraphs a and b\nc.
        var lines = new QuasaVia.TextLinesClass();
        var paragraphs = new QuasaVia.TextParagraphsClass();
        Show("8 lines", $"Count {lines.Count}, [2] '{lines[2].Text}', [2, 2] '{lines[2, 2].Text}', First '{lines.First.Text}', Last '{lines.Last.Text}', All '{lines.All.Text}'");
        Show("8 paragraphs", $"Count {paragraphs.Count}, [2] '{paragraphs[2].Text}', First '{paragraphs.First.Text}', Last '{paragraphs.Last.Text}'");

        // Each entry is enumerated inside Try, so a collection whose enumeration throws prints the
        // error and the others still run.
        var collections = new Dictionary<string, IEnumerable>
        {
            { "frames", frames }, { "lines", lines }, { "paragraphs", paragraphs }, { "words", new TextWordsClass() },
            { "ranges", new TextRangesClass() }, { "tab positions", new TextTabPositionsClass() }, { "texture fill properties", new TextureFillPropertiesClass() },
        };
        foreach (var pair in collections)
            Try("9 foreach " + pair.Key, () => { int n = 0; foreach (object item in pair.Value) n++; return n + " items"; });

        // Reopening replaces Host.Story and Host.Frame; objects created from now on see the new
        // 25-character text, while the collections above were created with the old story.
        story = Host.Open("the quick fox. a lazy dog");
        var range = new TextRangeClass();
        // Characters 4 to 9 are 'quick', so the text becomes 'the slow fox. a lazy dog'.
        range.Range(4, 9).Replace("slow");
        range.Range(0, 0).InsertBefore("Once ");
        range.InsertAfter("!");
        TextRange copy = range.Duplicate();
        range.ChangeCase(cdrTextChangeCase.cdrCaseSentence);
        Show("10 edited", $"'{range.Text}', copy covers '{copy.Text}'");
        range.SetRange(0, 4);
        range.Copy();
        // story.Text.Length is read when the call is made, so the empty range sits at the end of
        // the text as it stands after the edits above.
        range.Range(story.Text.Length, story.Text.Length).Paste();
        Show("10 copy and paste", $"'{story.Text}'");
        // With ToEnd left at true, the range shrinks to an empty one at its end.
        range.Collapse();
        Show("10 collapse, in range, same", $"'{range.Text}' at {range.Evaluate("Start")}, in the frame {range.InRange(story.Frames[0].Range)}, same as copy {range.IsSame(copy)}");
        range.Combine(range.Range(0, 2));
        Show("10 combined", $"'{range.Text}'");
        range.Range(0, 5).Delete();
        Show("10 deleted", $"'{story.Text}'");

        range = new TextRangeClass();
        range.SetLineSpacing(cdrLineSpacingType.cdrLineSpacingPercent, 120f);
        range.Range(0, 4).ApplyBulletEffect("*");
        range.Range(5, 9).ApplyDropCapEffect();
        range.Range(0, 4).ApplyNoEffect();
        range.Range(10, 14).ApplyStyle("Heading");
        range.Range(10, 14).SetOpenTypeFeature("liga", 1);
        range.Range(15, 19).CopyAttributes(range.Range(10, 14));
        // Characters 0 to 4 get BaselineShift and Angle set directly, so AlignToBaseline and
        // Straighten have values to act on; Format copies each character's dictionary before
        // changing it, so the shared plain dictionary stays empty.
        story.Format(0, 4, "BaselineShift", 3.0, "Angle", 10.0);
        range.Range(0, 2).AlignToBaseline();
        range.Range(2, 4).Straighten();
        range.Range(15, 19).Select();
        Show("11 formatting", $"LineSpacing {range.Evaluate("LineSpacing")}, Effect {range.Range(5, 9).Evaluate("Effect")}, Style {range.Range(15, 19).Evaluate("Style")}, liga {range.Range(15, 19).GetOpenTypeFeature("liga")}, Angle {range.Range(0, 2).Evaluate("Angle")}/{range.Range(2, 4).Evaluate("Angle")}, selected '{Host.Selection.Text}'");

        Show("12 search", $"EnumRanges {Count(range.EnumRanges())} runs, FindRanges(\"o\") {Count(range.FindRanges("o"))}, Length {range.Evaluate("Length")}, Reverse starts with '{First(new TextRangesClass().Reverse())}'");

        var tabs = new TextTabPositionsClass();
        TextTabPosition tab = tabs.Add(30);
        tabs.AddEvery(25, cdrTextTabAlignment.cdrTextTabRight);
        Show("13 tabs", $"added at {tab.Position}, stops {string.Join(" ", story.Tabs.ConvertAll(t => t.Position + " " + t.Alignment))}");
        // The host creates this object as the first tab in Story.Tabs at that moment; with no
        // tabs, First() throws and creation fails with that exception's HRESULT.
        new TextTabPositionClass().Delete();
        Show("13 first deleted", $"first now at {new TextTabPositionClass().Position}");
        tabs.Clear();
        Show("13 cleared", $"{story.Tabs.Count} stops");

        // Maps to the texture of Host.Frame, the first frame of the story opened last.
        var texture = new TextureFillClass();
        texture.Select("Bricks", "Walls");
        texture.Select("Stones");
        Show("14 texture fill", $"{Host.Frame.Texture.Texture} from {Host.Frame.Texture.Library}; SetProperties not called: Mono aborts the process on its ref object[] argument");
    }

    static int Count(TextRanges items)
    {
        int n = 0;
        foreach (object item in items) n++;
        return n;
    }

    /// <summary>
    /// Returns the text of the first range, or null when there are none.
    /// </summary>
    static string First(TextRanges items)
    {
        foreach (TextRange item in items) return item.Text;
        return null;
    }
}
