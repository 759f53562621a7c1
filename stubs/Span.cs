/*
 * Stand-in for the host's text range (Span): a start and an end in a story of Host.cs, edited and
 * formatted there.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using VGCore;

namespace HostStandIn
{
    public class Span : IVGTextRange, TextRange
    {
        public Story Story;
        public int Start, End;

        public Span(Story story, int start, int end)
        {
            Story = story;
            Start = start;
            End = end;
            story.Track(this);
        }

        public string Text
        {
            get { return Story.Text.Substring(Start, End - Start); }
            set
            {
                Story.Edit(Start, End, value);
                End = Start + value.Length;
            }
        }

        public TextRange Duplicate() => new Span(Story, Start, End);
        public void Delete() => Text = "";
        public void Select() => Host.Selection = (Span)Duplicate();
        public void Copy() => Host.Clipboard = Text;

        public TextRange Paste()
        {
            if (Host.Clipboard == null)
                throw new InvalidOperationException("Nothing was copied.");
            return Replace(Host.Clipboard);
        }

        /// <summary>
        /// Changes the letters in place, so that each keeps its formatting.
        /// </summary>
        public void ChangeCase(cdrTextChangeCase Case)
        {
            TextInfo info = CultureInfo.InvariantCulture.TextInfo;
            char[] letters = Text.ToCharArray();
            for (int i = 0; i < letters.Length; i++)
            {
                char before = i > 0 ? letters[i - 1] : ' ';
                bool upper = Case == cdrTextChangeCase.cdrCaseUpper
                    || Case == cdrTextChangeCase.cdrCaseTitle && char.IsWhiteSpace(before)
                    || Case == cdrTextChangeCase.cdrCaseSentence && (i == 0 || SentenceStartsAt(letters, i))
                    || Case == cdrTextChangeCase.cdrCaseToggle && char.IsLower(letters[i]);
                letters[i] = upper ? info.ToUpper(letters[i]) : info.ToLower(letters[i]);
            }
            Story.Text = Story.Text.Substring(0, Start) + new string(letters) + Story.Text.Substring(End);
        }

        static bool SentenceStartsAt(char[] letters, int i)
        {
            int j = i - 1;
            while (j > 0 && char.IsWhiteSpace(letters[j]))
                j--;
            return j < i - 1 && ".!?\r".IndexOf(letters[j]) >= 0;
        }

        public void SetRange(int Start, int End)
        {
            Story.Range(Start, End);
            this.Start = Start;
            this.End = End;
        }

        /// <summary>
        /// LanguageID and CharSet are ignored in this stub, and the Wide variants below forward to
        /// the same code; the host's range applies the language and character set to the inserted
        /// text.
        /// </summary>
        public TextRange InsertBefore(string Text, cdrTextLanguage LanguageID, cdrTextCharSet CharSet, string Font) => Insert(Start, Text, Font);

        public TextRange InsertBeforeWide(string Text, cdrTextLanguage LanguageID, cdrTextCharSet CharSet, string Font) => InsertBefore(Text, LanguageID, CharSet, Font);

        public TextRange InsertAfter(string Text, cdrTextLanguage LanguageID, cdrTextCharSet CharSet, string Font)
        {
            var inserted = Insert(End, Text, Font);
            End = inserted.End;
            return inserted;
        }

        public TextRange InsertAfterWide(string Text, cdrTextLanguage LanguageID, cdrTextCharSet CharSet, string Font) => InsertAfter(Text, LanguageID, CharSet, Font);

        Span Insert(int at, string text, string font)
        {
            Story.Edit(at, at, text);
            return new Span(Story, at, at + text.Length).InFont(font);
        }

        Span InFont(string font)
        {
            if (font != null)
                Format("Font", font);
            return this;
        }

        public TextRange Replace(string Text, cdrTextLanguage LanguageID = cdrTextLanguage.cdrLanguageNone, cdrTextCharSet CharSet = cdrTextCharSet.cdrCharSetMixed, string Font = null)
        {
            this.Text = Text;
            return InFont(Font).Duplicate();
        }

        public TextRange ReplaceWide(string Text, cdrTextLanguage LanguageID, cdrTextCharSet CharSet, string Font) => Replace(Text, LanguageID, CharSet, Font);
        public TextRange Range(int Start, int End) => Story.Range(Start, End);

        /// <summary>
        /// A value of -1 leaves that spacing as it was.
        /// </summary>
        public void SetLineSpacing(cdrLineSpacingType Type, float LineSpacing, float ParaBefore, float ParaAfter)
        {
            Format("LineSpacingType", (int)Type);
            string[] names = { "LineSpacing", "ParaBefore", "ParaAfter" };
            float[] values = { LineSpacing, ParaBefore, ParaAfter };
            for (int i = 0; i < names.Length; i++)
            {
                if (values[i] != -1)
                    Format(names[i], values[i]);
            }
        }

        public void Collapse(bool ToEnd)
        {
            if (ToEnd)
                Start = End;
            else
                End = Start;
        }

        /// <summary>
        /// A range handed over in managed code may still be a COM wrapper around one of these.
        /// </summary>
        static Span Of(TextRange range) => range as Span ?? (Span)Marshal.GetObjectForIUnknown(Marshal.GetIUnknownForObject(range));

        public void Combine(TextRange Range)
        {
            var other = Of(Range);
            Start = Math.Min(Start, other.Start);
            End = Math.Max(End, other.End);
        }

        public bool InRange(TextRange Range)
        {
            var other = Of(Range);
            return other.Story == Story && other.Start <= Start && End <= other.End;
        }

        public bool IsSame(TextRange Range)
        {
            var other = Of(Range);
            return other.Story == Story && other.Start == Start && other.End == End;
        }

        public void ApplyNoEffect() => Format("Effect", null);

        public void ApplyBulletEffect(string Symbol, string Font, float Size, float BaselineShift, double HorizontalPosition, bool HangingIndent) =>
            Format("Effect", "Bullet", "BulletSymbol", Symbol, "BulletFont", Font, "BulletSize", Size, "BulletShift", BaselineShift, "BulletPosition", HorizontalPosition, "HangingIndent", HangingIndent);

        public void ApplyDropCapEffect(int LinesDropped, double DistanceFromText, bool HangingIndent) =>
            Format("Effect", "DropCap", "LinesDropped", LinesDropped, "DistanceFromText", DistanceFromText, "HangingIndent", HangingIndent);

        /// <summary>
        /// The runs of characters whose formatting is alike.
        /// </summary>
        public TextRanges EnumRanges(cdrTextPropertySet PropertyFilter)
        {
            var runs = new List<Span>();
            for (int i = Start; i < End; i++)
            {
                if (i == Start || !Story.Alike(Story.Attributes[i - 1], Story.Attributes[i]))
                    runs.Add(new Span(Story, i, i));
                runs.Last().End = i + 1;
            }
            return new Ranges(runs);
        }

        /// <summary>
        /// Reads Text, Start, End, Length, or a formatting value that the whole range shares (null
        /// where it differs or is not set).
        /// </summary>
        public object Evaluate(string Expression)
        {
            switch (Expression)
            {
                case "Text": return Text;
                case "Start": return Start;
                case "End": return End;
                case "Length": return End - Start;
            }
            var values = Enumerable.Range(Start, End - Start).Select(i => Value(i, Expression)).Distinct().ToList();
            return values.Count == 1 ? values[0] : null;
        }

        object Value(int at, string name)
        {
            object value;
            return Story.Attributes[at].TryGetValue(name, out value) ? value : null;
        }

        public TextRanges FindRanges(string Query)
        {
            if (string.IsNullOrEmpty(Query))
                throw new ArgumentException("The query is empty.", nameof(Query));
            var found = new List<Span>();
            for (int at = Text.IndexOf(Query, StringComparison.Ordinal); at >= 0; at = Text.IndexOf(Query, at + Query.Length, StringComparison.Ordinal))
                found.Add(new Span(Story, Start + at, Start + at + Query.Length));
            return new Ranges(found);
        }

        public void Straighten() => Format("Angle", null, "BaselineShift", null, "HorizontalShift", null);
        public void AlignToBaseline() => Format("BaselineShift", null);

        public void CopyAttributes(TextRange SourceRange)
        {
            var source = Of(SourceRange);
            for (int i = Start; i < End; i++)
                Story.Attributes[i] = source.Story.Attributes[source.Start];
        }

        public int GetOpenTypeFeature(string Feature) => (int)(Value(Start, "OpenType " + Feature) ?? 0);
        public void SetOpenTypeFeature(string Feature, int State) => Format("OpenType " + Feature, State);
        public void ApplyStyle(string StyleName) => Format("Style", StyleName);

        public void Format(params object[] namesAndValues) => Story.Format(Start, End, namesAndValues);
    }
}
