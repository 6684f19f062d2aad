/*
 * Declares an internal exception type that adds no message or data of its own.
 */
using System;

namespace Errors
{
  internal class ParsingException : Exception
  {
    public ParsingException()
    {
    }
  }
}
