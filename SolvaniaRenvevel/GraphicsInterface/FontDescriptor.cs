/*
 * An immutable value that describes a font by typeface, bold and italic flags, character set and
 * pitch-and-family value. Equality covers all five fields: Equals, == and != all reduce to the
 * field comparison in operator ==. GetHashCode XORs the same five fields, so equal descriptors
 * hash alike.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    public struct FontDescriptor
    {
        internal string typeFace;
        internal bool bold;
        internal bool italic;
        internal int characterSet;
        internal int pitchAndFamily;

        public FontDescriptor(string typeFace, bool bold, bool italic, int characters, int pitchAndFamily)
        {
            this.typeFace = typeFace;
            this.bold = bold;
            this.italic = italic;
            this.characterSet = characters;
            this.pitchAndFamily = pitchAndFamily;
        }

        public bool Bold
        {
            get { return bold; }
        }

        public bool Italic
        {
            get { return italic; }
        }

        public int CharacterSet
        {
            get { return characterSet; }
        }

        public int PitchAndFamily
        {
            get { return pitchAndFamily; }
        }

        public string TypeFace
        {
            get { return typeFace; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Any object that isn't a FontDescriptor, including null, gives false.
            if (obj is FontDescriptor)
            {
                FontDescriptor fd = (FontDescriptor)obj;
                return this == fd;
            }
            return false;
        }

        public static bool operator !=(FontDescriptor a, FontDescriptor b)
        {
            return !(a == b);
        }

        public static bool operator ==(FontDescriptor a, FontDescriptor b)
        {
            // Typeface names compare ordinally, so case matters: "Arial" and "arial" are unequal.
            // Two null typefaces compare equal.
            return ((a.bold == b.bold) && (a.italic == b.italic) &&
                (a.characterSet == b.characterSet) &&
                (a.pitchAndFamily == b.pitchAndFamily) &&
                (String.CompareOrdinal(a.typeFace, b.typeFace) == 0));
        }

        public override int GetHashCode()
        {
            return (bold.GetHashCode() ^ italic.GetHashCode() ^ characterSet.GetHashCode() ^
                pitchAndFamily.GetHashCode() ^ typeFace.GetHashCode());
        }

        public override string ToString()
        {
            return ToString(null);
        }

        public string ToString(IFormatProvider provider)
        {
            // Fields are listed as bold, character set, italic, pitch-and-family, typeface, which
            // is not constructor order. For example, new FontDescriptor("Arial", true, false, 0,
            // 34) prints (True,0,False,34,Arial). A null provider formats with the current
            // culture.
            object[] objArray1 = new object[5] { this.bold, this.characterSet, this.italic, this.pitchAndFamily, this.typeFace };
            return string.Format(provider, "({0},{1},{2},{3},{4})", objArray1);
        }
    }
}
