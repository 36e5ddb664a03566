/*
 * Computes MD5 digests of a file, a memory stream or a list of strings.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System.Collections.Generic;
  using System.IO;
  using System.Security.Cryptography;
  using System.Text;


  class HashHelper
  {

    public string checkMD5(string filename)
    {
      using (var md5 = MD5.Create())
      {
        using (var stream = File.OpenRead(filename))
        {
          // The 16 digest bytes are decoded as text in the system's default code page, not written
          // out as hex.
          return Encoding.Default.GetString(md5.ComputeHash(stream));
        }
      }
    }

    public string checkMD5(MemoryStream memoryStream)
    {
      // Rewinds the stream first, so the whole stream is hashed even if it was just written.
      memoryStream.Position = 0;

      using (var md5 = MD5.Create())
      {
        return Encoding.Default.GetString(md5.ComputeHash(memoryStream));
      }
    }

    public string CalculateMD5Hash(List<string> inputList)
    {
      string input = string.Empty;
      // The parts are joined with no separator, so ["ab","c"] and ["a","bc"] give the same hash.
      foreach (string l in inputList)
      {
        input += l;
      }

      MD5 md5 = System.Security.Cryptography.MD5.Create();
      byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
      byte[] hash = md5.ComputeHash(inputBytes);

      StringBuilder sb = new StringBuilder();
      for (int i = 0; i < hash.Length; i++)
      {
        // "X2" gives two uppercase hex digits per byte, so the result is 32 characters long.
        sb.Append(hash[i].ToString("X2"));
      }
      return sb.ToString();
    }
  }
}
