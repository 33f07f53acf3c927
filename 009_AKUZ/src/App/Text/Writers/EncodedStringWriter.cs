using System.IO;
using System.Runtime.CompilerServices;

namespace App.Text.Writers;

///<summary>A <see cref="StringWriter"/> ignoring encoding type such that encoding is left to the caller.</summary>
public class EncodedStringWriter : StringWriter
  {
  }
