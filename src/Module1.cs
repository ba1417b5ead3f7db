/*
 * Transforms strings by XOR-ing each character, either with one fixed number or with a repeating
 * key, and also returns fixed 32-character hex strings. SERT decodes only when called from code in
 * its own assembly and returns null otherwise. The two key-based methods are identical because XOR
 * undoes itself.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
  /// <summary>
  /// Each char is XOR-ed with n as an int and then cast back to char, so only the low 16 bits of n
  /// take effect.
  /// </summary>
  public static string SERT(string e, int n)
  {
    if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
    {
      StringBuilder stringBuilder = new StringBuilder();
      for (int index = 0; index < e.Length; ++index)
      {
        stringBuilder.Append((char) (e[index] ^ n));
      }
      return stringBuilder.ToString();
    }
    return null;
  }

    public static string XorEncrypt(string text, string key)
    {
      StringBuilder stringBuilder = new StringBuilder();
      for (int index = 0; index < text.Length; ++index)
      {
        // The key repeats by index: with a 3-char key, text index 4 uses key[1]. An empty key
        // makes the modulo throw DivideByZeroException.
        stringBuilder.Append((char) (text[index] ^ key[index % key.Length]));
      }
      return stringBuilder.ToString();
    }

    /// <summary>
    /// Takes the same steps as XorEncrypt, so XorDecrypt(XorEncrypt(t, k), k) returns t.
    /// </summary>
    public static string XorDecrypt(string text, string key)
    {
      StringBuilder stringBuilder = new StringBuilder();
      for (int index = 0; index < text.Length; ++index)
      {
        stringBuilder.Append((char) (text[index] ^ key[index % key.Length]));
      }
      return stringBuilder.ToString();
    }

    public static string ModuleToken1() => "e1526a83334d7ea9413daf9cce568149";

    public static string ModuleToken2()
    {
      return "b7019febe9591b943a4ec4c351ca453d";
    }

    public static string ModuleToken3() => "bb096c35f6fde33aa32d06b79e3d16e0";

    public static string ModuleToken4()
    {
      return "b1bebcbb48da9b4423f754ce91a735ce";
    }

    public static string ModuleToken5() => "b38900db8e70c2f0aef55d8bedebae5a";

    public static string ModuleToken6()
    {
      return "b11947ac68338366b6c6ee38da5579cd";
    }

    public static string ModuleToken7() => "bac2ddf2c58b511150bc6bada3ec2ea0";

    public static string ModuleToken8()
    {
      return "a96473f4a00217e62ca3733049a52fcf";
    }

    public static string ModuleToken9() => "bbffeb9eb050ebe0db79b0eb9f0d4cc3";

    public static string ModuleToken10()
    {
      return "b2593fdb55ed6a12172ebf1f51b5a95b";
    }

    public static string ModuleToken11() => "b103843b08aeb0e7c4a7bbbef4030c8a";

    public static string ModuleToken12()
    {
      return "ab9ad0b8c349781ae9f574f8682d61ac";
    }
}
