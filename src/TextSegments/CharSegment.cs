/*
 * A struct that holds a char array, an offset and a length. Each value can be read through its own
 * getter. The fields are readonly, so they can be set only during construction.
 */
using System.Diagnostics.CodeAnalysis;

namespace TextSegments
{
  internal struct CharSegment
  {
    private readonly char[] _buffer;

    private readonly int _offset;

    private readonly int _length;

    public char[] GetBuffer()
    {
      return _buffer;
    }

    public int GetOffset()
    {
      return _offset;
    }

    public int GetLength()
    {
      return _length;
    }

    public CharSegment(char[] buffer, int offset, int length)
      : this()
    {
    }

    public override string ToString()
    {
      return null;
    }
  }
}
