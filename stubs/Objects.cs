/*
 * Stand-in for the host's text objects: each implements the VGCore or QuasaVia interface that its
 * class is created for and works on the story of Host.cs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using VGCore;

namespace HostStandIn
{
    public class Frame : IVGTextFrame, TextFrame
    {
        public Story Story;
        public int Length;
        public double Width = 100;
        public List<double> WidthsAndGutters;
        public Shape Container, Path;
        public TextureFill Texture = new TextureFill();

        public Frame(Story story, int length)
        {
            Story = story;
            Length = length;
            WidthsAndGutters = new List<double> { Width };
            FrameShape = new Part("frame shape", this);
            Fill = new Part("no fill");
            Outline = new Part("no outline");
        }

        public TextRange Range
        {
            get
            {
                int start = Story.StartOf(this);
                return Story.Range(start, start + Length);
            }
        }

        public TextFrame Previous => IsFirst ? null : Story.Frames[Index - 2];
        public TextFrame Next => IsLast ? null : Story.Frames[Index];
        public int Index => Story.Frames.IndexOf(this) + 1;
        public bool Empty => Length == 0;
        public bool IsFirst => Index == 1;
        public bool IsLast => Index == Story.Frames.Count;
        public cdrVerticalAlignment VerticalAlignment { get; set; }
        public bool Multicolumn => ColumnCount > 1;
        public int ColumnCount => (WidthsAndGutters.Count + 1) / 2;
        public double get_ColumnWidth(int Index) => WidthsAndGutters[2 * Column(Index, ColumnCount)];
        public double get_ColumnGutter(int Index) => WidthsAndGutters[2 * Column(Index, ColumnCount - 1) + 1];

        static int Column(int index, int count)
        {
            if (index < 1 || index > count)
                throw new ArgumentOutOfRangeException(nameof(index));
            return index - 1;
        }

        /// <summary>
        /// The array holds width, gutter, width and so on; with EqualColumns only its first width
        /// and gutter count, and every column takes them.
        /// </summary>
        public void SetColumns(int NumColumns, bool EqualColumns, ref object[] WidthsAndGutters)
        {
            var values = new List<double>();
            for (int i = 0; i < 2 * NumColumns - 1; i++)
                values.Add(Convert.ToDouble(WidthsAndGutters[EqualColumns ? i % 2 : i], CultureInfo.InvariantCulture));
            this.WidthsAndGutters = values;
        }

        /// <summary>
        /// The frame of the shape leaves its own chain and follows this frame, with its text.
        /// </summary>
        public void LinkTo(Shape Shape)
        {
            Frame frame = ((Part)Shape).Frame;
            frame.UnLink();
            Story.Attach(this, frame);
        }

        public void UnLink() => Story.Detach(this);
        public bool IsInsideContainer => Container != null;
        public bool IsFittedToPath => Path != null;
        public Shape FrameShape { get; }
        public Fill Fill { get; set; }
        public Outline Outline { get; set; }
        Shape IVGTextFrame.Container => Container;
        Shape IVGTextFrame.Path => Path;
    }

    /// <summary>
    /// Declares the members of QuasaVia.TextFrames with its Guid but without its CoClass attribute:
    /// Mono builds the COM table of a CoClass interface from the coclass's first interface instead.
    /// </summary>
    [ComImport]
    [Guid("2FBA019F-B5E2-C3B0-412E-C843C16BAFDB")]
    public interface FramesMembers
    {
        [DispId(0)]
        TextFrame this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743810)]
        int Count { get; }
        [DispId(1610743812)]
        TextRange All { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743813)]
        TextFrame First { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743814)]
        TextFrame Last { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public class Frames : IVGTextFrames, TextFrames, FramesMembers
    {
        readonly Story story;

        public Frames(Story story)
        {
            this.story = story;
        }

        public IEnumerator GetEnumerator() => story.Frames.GetEnumerator();
        public TextFrame this[int Index] => story.Frames[Index - 1];
        public int Count => story.Frames.Count;
        public TextRange All => story.Range(0, story.Text.Length);
        public TextFrame First => story.Frames.First();
        public TextFrame Last => story.Frames.Last();

        public TextRange get_Range(int Index, int Count = 1)
        {
            Frame first = story.Frames[Index - 1], last = story.Frames[Index + Count - 2];
            return story.Range(story.StartOf(first), story.StartOf(last) + last.Length);
        }
    }

    /// <summary>
    /// The members of QuasaVia.TextLines, declared as for FramesMembers. Mono's COM table holds only
    /// an interface's own members, so ParagraphsMembers declares them again rather than inherit.
    /// </summary>
    [ComImport]
    [Guid("2FBA01A0-B5E2-C3B0-412E-C843C16BAFDB")]
    public interface LinesMembers
    {
        [DispId(0)]
        TextRange this[[In] int Index, [In] int Count = 1] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743810)]
        int Count { get; }
        [DispId(1610743811)]
        TextRange All { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743812)]
        TextRange First { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743813)]
        TextRange Last { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport]
    [Guid("2FBA01A1-B5E2-C3B0-412E-C843C16BAFDB")]
    public interface ParagraphsMembers
    {
        [DispId(0)]
        TextRange this[[In] int Index, [In] int Count = 1] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743810)]
        int Count { get; }
        [DispId(1610743811)]
        TextRange All { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743812)]
        TextRange First { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743813)]
        TextRange Last { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The lines, paragraphs or words of a story, as ranges between separators.
    /// </summary>
    public class Pieces : IVGTextLines, TextLines, IVGTextParagraphs, TextParagraphs, IVGTextWords, TextWords, LinesMembers, ParagraphsMembers
    {
        public readonly List<Span> Items;
        readonly Story story;

        public Pieces(Story story, string separators, bool keepEmpty)
        {
            this.story = story;
            Items = story.Split(separators, keepEmpty);
        }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();

        public TextRange this[int Index, int Count = 1]
        {
            get
            {
                if (Index < 1 || Count < 1 || Index + Count - 1 > Items.Count)
                    throw new ArgumentOutOfRangeException(nameof(Index));
                return new Span(story, Items[Index - 1].Start, Items[Index + Count - 2].End);
            }
        }

        public int Count => Items.Count;
        public TextRange All => Items.Count == 0 ? story.Range(0, 0) : this[1, Items.Count];
        public TextRange First => this[1];
        public TextRange Last => this[Items.Count];
    }

    public class Ranges : IVGTextRanges, TextRanges
    {
        public readonly List<Span> Items;

        public Ranges(IEnumerable<Span> items)
        {
            Items = items.ToList();
        }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
        public TextRanges Reverse() => new Ranges(Enumerable.Reverse(Items));
    }

    public class Tab : IVGTextTabPosition, TextTabPosition
    {
        public List<Tab> Owner;
        public double Position { get; set; }
        public cdrTextTabAlignment Alignment;
        public bool Leadered;

        public void Delete() => Owner.Remove(this);
    }

    /// <summary>
    /// The tab stops of a story, kept in order of position across the width of its first frame.
    /// </summary>
    public class Tabs : IVGTextTabPositions, TextTabPositions
    {
        readonly Story story;

        public Tabs(Story story)
        {
            this.story = story;
        }

        public IEnumerator GetEnumerator() => story.Tabs.GetEnumerator();
        public void Clear() => story.Tabs.Clear();

        public TextTabPosition Add(double Position, cdrTextTabAlignment Alignment = cdrTextTabAlignment.cdrTextTabLeft, bool Leadered = false)
        {
            var tab = new Tab { Owner = story.Tabs, Position = Position, Alignment = Alignment, Leadered = Leadered };
            story.Tabs.Insert(story.Tabs.Count(t => t.Position <= Position), tab);
            return tab;
        }

        public void AddEvery(double Position, cdrTextTabAlignment Alignment = cdrTextTabAlignment.cdrTextTabLeft, bool Leadered = false)
        {
            if (Position <= 0)
                throw new ArgumentOutOfRangeException(nameof(Position));
            for (double at = Position; at <= story.Frames[0].Width; at += Position)
            {
                if (!story.Tabs.Any(t => t.Position == at))
                    Add(at, Alignment, Leadered);
            }
        }
    }

    /// <summary>
    /// A frame's texture fill: the texture and library it shows and its settings, which are also
    /// its property collection.
    /// </summary>
    public class TextureFill : IVGTextureFill, VGCore.TextureFill, IVGTextureFillProperties, TextureFillProperties
    {
        public string Texture, Library;
        public object[] Settings = new object[0];

        public void Select(string Texture, string Library)
        {
            this.Texture = Texture;
            this.Library = Library ?? this.Library;
        }

        public void SetProperties(ref object[] SettingArray) => Settings = (object[])SettingArray.Clone();
        public IEnumerator GetEnumerator() => Settings.GetEnumerator();
    }
}
