/*
 * Holds one image record tied to a user profile as four independent, mutable values: a text
 * external identifier, an integer height, a 64-bit numeric identifier and a link. Each public
 * property reads and writes its own private backing field directly, with no checks, conversion or
 * shared state. Callers may therefore set the values in any order or leave some unset. Unset
 * values keep their defaults: null for the text values and 0 for the numbers.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class IndonetworkUserImages
    {
        public static string kkkcc4a857c20ab59b8527cde580a93f()
        {
            return "bdccbb9fba844c9abef8cd4fb4f0caf4";
        }
        /// <summary>
        /// The attribute hides this backing field from debugger variable windows, so only the
        /// external_id property shows when inspecting an instance. Every backing field in both
        /// records carries the same attribute.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalId;
        /// <summary>
        /// The lowercase, underscored name is what reflection-based code sees, so renaming it
        /// changes how this property is matched by name. Any string, including null or empty, is
        /// stored unchanged.
        /// </summary>
        public string external_id
        {
            get
            {
                return this._externalId;
            }
            set
            {
                this._externalId = value;
            }
        }
        public static string be68c57b70a16deebeb3ed5c51f9ddbb()
        {
            return "b375bce79fc0644fbf3009dacd20fa30";
        }
        /// <summary>
        /// An int field starts at 0, so an image whose height was never assigned cannot be told
        /// apart from one with a real height of 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _height;
        /// <summary>
        /// Negative or zero heights are accepted as given, because the setter does no range check.
        /// </summary>
        public int height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
            }
        }
        /// <summary>
        /// A long holds identifiers beyond the int range (over 2,147,483,647) without overflow. It
        /// defaults to 0 when never assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _id;
        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        public static string bc764b0cf9f67b97fd9db967eaf15fe6()
        {
            return "b869b1cba4533d6b2249cbd9c85422ee";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _url;
        /// <summary>
        /// The link is stored verbatim, so a relative, malformed or null value comes back exactly
        /// as it went in.
        /// </summary>
        public string url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }
        public static string bd0eff9742bda0ebdec43dc354beda17()
        {
            return "a4f0cbf1387f99991e9918da203607f0";
        }
        public static string d7292b82bb6719154560aa7862469e26()
        {
            return "b8ccdcbe5eb98b7fbb7c76cb89e69b76";
        }
        public static string ed7f3b9fa67ba90bfc94764b430fd36f()
        {
            return "c3b9a1d86520c01b371b3be873c4ca65";
        }
        public static string ccd7dcac4a08f829ccd7de8ecf1b310a()
        {
            return "bb14c2dda24df58368c84dc584dbbec9";
        }
        public static string aec85ff2ef067c18e3129d1ce082cb37()
        {
            return "b63e561d726c1dbd8f4d43b1181b3584";
        }
        public static string be5f734d29f21d32c215783b81973918()
        {
            return "be1dabbfb92b7b830ecbbcbabfbb1afb";
        }
        public static string cc66746f0f3ac7aba2a6ac094ebdf19d()
        {
            return "bbdc1ba55c0f8eb7fb16d8ac17c80b79";
        }
        public static string bfa58c5f40bb8404834b9eb9bb09c410()
        {
            return "bb908db1391bf3d0713dd61a39298940";
        }
        public static string bfbf57303e97bfbbc96d59541d14b9ea()
        {
            return "b55692bfb400a70c285a3f5c8e24d0cf";
        }
        public static string bebe1fb52ad818f9c158ce36de22fdf6()
        {
            return "be00fa37ad69cb0cb88ab276fb3ac37c";
        }
        public static string keed0d948f3e0ce9f5f6362cbf588a0f()
        {
            return "k7k9a186a99e1be7e284fc54ef65a5df";
        }
        public static string be6b1efb12c4ebf284a1cdaeb14122d2()
        {
            return "bba02e99f4298eb40186f1d284a646cf";
        }
        public static string bb8c3ed361588894b3ef3f8ba9bf25bb()
        {
            return "b083c4e0a4bcb5bbb4ebea40bfb52b47";
        }
        public static string b4b491f9eb661f55a56225b59a7a1e3a()
        {
            return "b17192f9cfcd769992754966c6e8f4e8";
        }
        public static string b1bc0dd1830c146f960fa480a6ec2382()
        {
            return "b360e727620cd8a092f4bef1e8af6aec";
        }
    }
}
