// Stand-in for the FastColoredTextBox editor control, which no registry serves for .NET Framework
// under this name. It holds lines of text and maps each place to the point where its character is
// drawn, by the width and height of a character of its font, as the renderers of the editor need.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public struct Place
    {
        public int iLine;
        public int iChar;

        public Place(int iChar, int iLine)
        {
            this.iChar = iChar;
            this.iLine = iLine;
        }
    }

    public struct Char
    {
        public char c;

        public Char(char c)
        {
            this.c = c;
        }
    }

    /// <summary>
    /// Draws the characters of a range.
    /// </summary>
    public abstract class Style
    {
        public abstract void Draw(Graphics gr, Point position, Range range);
    }

    /// <summary>
    /// The places from Start up to, not including, End, line by line.
    /// </summary>
    public class Range : IEnumerable<Place>
    {
        public readonly FastColoredTextBox tb;

        public Range(FastColoredTextBox tb, Place start, Place end)
        {
            this.tb = tb;
            Start = start;
            End = end;
        }

        public Place Start { get; }
        public Place End { get; }

        public IEnumerator<Place> GetEnumerator()
        {
            for (var line = Start.iLine; line <= End.iLine && line < tb.LinesCount; line++)
            {
                var from = line == Start.iLine ? Start.iChar : 0;
                var to = line == End.iLine ? End.iChar : tb[line].Count;
                for (var ch = from; ch < to; ch++)
                    yield return new Place(ch, line);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class FastColoredTextBox : Control
    {
        private List<List<Char>> _lines = new List<List<Char>> { new List<Char>() };

        public FastColoredTextBox()
        {
            Font = new Font(FontFamily.GenericMonospace, 10F);
        }

        public override string Text
        {
            get => string.Join("\n", _lines.Select(l => new string(l.Select(x => x.c).ToArray())));
            set => _lines = (value ?? string.Empty).Replace("\r", "").Split('\n')
                .Select(l => l.Select(x => new Char(x)).ToList()).ToList();
        }

        public int LinesCount => _lines.Count;

        public Char this[Place place] => _lines[place.iLine][place.iChar];

        public List<Char> this[int iLine] => _lines[iLine];

        /// <summary>
        /// Width of one character of the font, measured on "M" without padding.
        /// </summary>
        public int CharWidth => TextRenderer.MeasureText("M", Font, Size.Empty, TextFormatFlags.NoPadding).Width;

        public int CharHeight => Font.Height;

        public Point PlaceToPoint(Place place)
        {
            return new Point(place.iChar * CharWidth, place.iLine * CharHeight);
        }
    }
}
