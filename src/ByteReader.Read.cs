using System.Collections.Generic;
using System.Text;

public partial class ByteReader
{
	/// <summary>
	/// The next line as UTF-8 text, without its line end, or null at the end.
	/// </summary>
	public string ReadLine()
	{
		if (mBuffer == null || mOffset >= mBuffer.Length)
			return null;
		int iStart = mOffset;
		while (mOffset < mBuffer.Length && mBuffer[mOffset] != '\n')
			mOffset++;
		int iEnd = mOffset;
		mOffset++;
		if (iEnd > iStart && mBuffer[iEnd - 1] == '\r')
			iEnd--;
		return Encoding.UTF8.GetString(mBuffer, iStart, iEnd - iStart);
	}

	/// <summary>
	/// Reads "KEY = Value" lines; blank lines and lines starting with "//" are skipped.
	/// </summary>
	public Dictionary<string, string> ReadDictionary()
	{
		Dictionary<string, string> oDict = new Dictionary<string, string>();
		for (string sLine = ReadLine(); sLine != null; sLine = ReadLine())
		{
			int iEq = sLine.IndexOf('=');
			if (sLine.StartsWith("//") || iEq < 0)
				continue;
			oDict[sLine.Substring(0, iEq).Trim()] = sLine.Substring(iEq + 1).Trim();
		}
		return oDict;
	}
}
