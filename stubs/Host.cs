/*
 * Stand-in for the drawing program that hosts the text objects; the program itself is not rebuilt.
 * Host keeps the open story and the current frame and answers CoCreateInstance (ole32.c) with the
 * object that each class of VGCore and QuasaVia stands for. The story is one text: '\r' ends a
 * paragraph, '\r' and '\n' end a line, white space separates words, and the frames share the text
 * in order. Formatting is kept per character as named values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VGCore;

namespace HostStandIn
{
    public static class Host
    {
        public static Story Story;
        public static Frame Frame;
        public static string Clipboard;
        public static Span Selection;

        delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr unknown);

        static readonly Factory factory = Create;
        const string WordBreaks = " \t\r\n";

        [DllImport("ole32.dll")]
        static extern void HostRegisterFactory(Factory factory);

        static readonly Dictionary<Guid, Func<object>> classes = new Dictionary<Guid, Func<object>>
        {
            { typeof(QuasaVia.TextFrameClass).GUID, () => Frame },
            { typeof(QuasaVia.TextFramesClass).GUID, () => new Frames(Story) },
            { typeof(TextFramesClass).GUID, () => new Frames(Story) },
            { typeof(QuasaVia.TextLinesClass).GUID, () => new Pieces(Story, "\r\n", true) },
            { typeof(TextLinesClass).GUID, () => new Pieces(Story, "\r\n", true) },
            { typeof(QuasaVia.TextParagraphsClass).GUID, () => new Pieces(Story, "\r", true) },
            { typeof(TextParagraphsClass).GUID, () => new Pieces(Story, "\r", true) },
            { typeof(TextWordsClass).GUID, () => new Pieces(Story, WordBreaks, false) },
            { typeof(TextRangeClass).GUID, () => Story.Range(0, Story.Text.Length) },
            { typeof(TextRangesClass).GUID, () => new Ranges(new Pieces(Story, WordBreaks, false).Items) },
            { typeof(TextTabPositionClass).GUID, () => Story.Tabs.First() },
            { typeof(TextTabPositionsClass).GUID, () => new Tabs(Story) },
            { typeof(TextureFillClass).GUID, () => Frame.Texture },
            { typeof(TextureFillPropertiesClass).GUID, () => Frame.Texture },
        };

        /// <summary>
        /// Opens a story whose frames hold the given texts, makes its first frame the current one
        /// and registers the factory that the classes are created through.
        /// </summary>
        public static Story Open(params string[] frameTexts)
        {
            HostRegisterFactory(factory);
            Story = new Story(frameTexts);
            Frame = Story.Frames[0];
            return Story;
        }

        static int Create(ref Guid clsid, ref Guid iid, out IntPtr unknown)
        {
            unknown = IntPtr.Zero;
            Func<object> make;
            if (!classes.TryGetValue(clsid, out make))
                return unchecked((int)0x80040154);
            try
            {
                IntPtr any = Marshal.GetIUnknownForObject(make());
                int result = Marshal.QueryInterface(any, ref iid, out unknown);
                Marshal.Release(any);
                return result;
            }
            catch (Exception e)
            {
                return Marshal.GetHRForException(e);
            }
        }
    }

    /// <summary>
    /// A shape, fill or outline of the host: a named object, and for a frame's shape, its frame.
    /// </summary>
    public class Part : Shape, Fill, Outline
    {
        public string Name;
        public Frame Frame;

        public Part(string name, Frame frame = null)
        {
            Name = name;
            Frame = frame;
        }

        public override string ToString() => Name;
    }

    public class Story
    {
        static readonly Dictionary<string, object> plain = new Dictionary<string, object>();

        public string Text;
        public List<Dictionary<string, object>> Attributes;
        public List<Frame> Frames = new List<Frame>();
        public List<Tab> Tabs = new List<Tab>();

        public Story(params string[] frameTexts)
        {
            Text = string.Concat(frameTexts);
            Attributes = Enumerable.Repeat(plain, Text.Length).ToList();
            foreach (string text in frameTexts)
                Frames.Add(new Frame(this, text.Length));
        }

        readonly List<WeakReference<Span>> spans = new List<WeakReference<Span>>();

        public void Track(Span span) => spans.Add(new WeakReference<Span>(span));

        public Span Range(int start, int end)
        {
            if (start < 0 || start > end || end > Text.Length)
                throw new ArgumentOutOfRangeException(nameof(end));
            return new Span(this, start, end);
        }

        public int StartOf(Frame frame) => Frames.TakeWhile(f => f != frame).Sum(f => f.Length);

        /// <summary>
        /// Replaces the text from start to end; the new text takes the formatting of the character
        /// before it and goes to the frame that holds start. Ranges after the edit move with it.
        /// </summary>
        public void Edit(int start, int end, string text)
        {
            var like = start > 0 ? Attributes[start - 1] : end < Text.Length ? Attributes[end] : plain;
            Text = Text.Substring(0, start) + text + Text.Substring(end);
            Attributes.RemoveRange(start, end - start);
            Attributes.InsertRange(start, Enumerable.Repeat(like, text.Length));
            Span span;
            spans.RemoveAll(reference => !reference.TryGetTarget(out span));
            Func<int, int> moved = at => at <= start ? at : at >= end ? at + text.Length - (end - start) : start;
            foreach (var reference in spans)
            {
                if (reference.TryGetTarget(out span))
                {
                    span.Start = moved(span.Start);
                    span.End = moved(span.End);
                }
            }
            int from = 0;
            bool placed = false;
            foreach (Frame frame in Frames)
            {
                int to = from + frame.Length;
                frame.Length -= Math.Max(0, Math.Min(to, end) - Math.Max(from, start));
                if (!placed && start <= to)
                {
                    frame.Length += text.Length;
                    placed = true;
                }
                from = to;
            }
        }

        /// <summary>
        /// Sets named values on every character from start to end; a null value removes the name.
        /// </summary>
        public void Format(int start, int end, params object[] namesAndValues)
        {
            for (int i = start; i < end; i++)
            {
                var values = new Dictionary<string, object>(Attributes[i]);
                for (int n = 0; n < namesAndValues.Length; n += 2)
                {
                    if (namesAndValues[n + 1] == null)
                        values.Remove((string)namesAndValues[n]);
                    else
                        values[(string)namesAndValues[n]] = namesAndValues[n + 1];
                }
                Attributes[i] = values;
            }
        }

        public static bool Alike(Dictionary<string, object> a, Dictionary<string, object> b)
        {
            object value;
            return a.Count == b.Count && a.All(p => b.TryGetValue(p.Key, out value) && Equals(value, p.Value));
        }

        /// <summary>
        /// Moves a frame and its text out of this story into a story of its own.
        /// </summary>
        public void Detach(Frame frame)
        {
            if (Frames.Count == 1)
                return;
            int start = StartOf(frame);
            var alone = new Story(Text.Substring(start, frame.Length));
            alone.Attributes = Attributes.GetRange(start, frame.Length);
            alone.Frames[0] = frame;
            Text = Text.Remove(start, frame.Length);
            Attributes.RemoveRange(start, frame.Length);
            Frames.Remove(frame);
            frame.Story = alone;
        }

        /// <summary>
        /// Brings a frame that stands alone, with its text, into this story right after another.
        /// </summary>
        public void Attach(Frame after, Frame frame)
        {
            int at = StartOf(after) + after.Length;
            Text = Text.Insert(at, frame.Story.Text);
            Attributes.InsertRange(at, frame.Story.Attributes);
            Frames.Insert(Frames.IndexOf(after) + 1, frame);
            frame.Story = this;
        }

        /// <summary>
        /// Cuts the text at the given separators; empty pieces are kept only where asked for, and
        /// an empty text has no pieces.
        /// </summary>
        public List<Span> Split(string separators, bool keepEmpty)
        {
            var pieces = new List<Span>();
            int start = 0;
            for (int i = 0; i <= Text.Length; i++)
            {
                if (i < Text.Length && separators.IndexOf(Text[i]) < 0)
                    continue;
                if (i > start || keepEmpty && Text.Length > 0)
                    pieces.Add(new Span(this, start, i));
                start = i + 1;
            }
            return pieces;
        }
    }
}
