/*
 * Groups three unrelated static helpers that turn data into another form and back. The DES pair
 * pushes a whole stream or file through a DES CryptoStream in 8192-byte chunks and collects the
 * result in a MemoryStream. Its key and IV come from the UTF-8 decimal text of two long values, so
 * both directions must be given the same two numbers. Rindel builds a URL-encoded token from a
 * TripleDES MAC over a string plus the Base64 of that string, and its Decrypt recomputes the MAC
 * to accept or reject the token. Cezar swaps characters through fixed lookup switches and then
 * reverses the text.
 */
#region

using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

#endregion

namespace Gemini.Utility
{
    /// <summary>
    /// The only state here is BUFFER_SIZE. The nested classes share nothing else and none of them
    /// calls another. Each DES and Rindel call builds its own crypto object, so nothing carries
    /// over from one call to the next.
    /// </summary>
    public static class Cipher
    {
        #region Constants

        /// <summary>
        /// Chunk size for copying through the CryptoStream in the DES methods. It limits the memory
        /// used per Read or Write call, not the size of the data, because the whole result still
        /// ends up in a MemoryStream.
        /// </summary>
        private const int BUFFER_SIZE = 8192;

        #endregion

        /// <summary>
        /// Each method creates a DESCryptoServiceProvider with the default CBC mode and PKCS7
        /// padding. Ciphertext length is therefore the plaintext length rounded up to the next
        /// multiple of 8, with a whole extra block when it is already a multiple: 10 bytes give 16,
        /// and 16 bytes give 24. Decrypt strips that padding again, and a wrong key, a wrong IV or
        /// truncated input can make its final Read throw CryptographicException.
        /// </summary>
        public static class DES
        {
            #region Static Methods

            /// <summary>
            /// Decrypts everything in StreamIn from its start and returns a new MemoryStream
            /// holding the plaintext, rewound to 0. StreamIn must be seekable because its Position
            /// is set. It is closed when the CryptoStream over it is closed, so callers cannot
            /// reuse it afterwards. The stream returned by Encrypt(Stream, ...) can be passed
            /// straight in: that one is left positioned at its end, and this method rewinds it.
            /// </summary>
            public static System.IO.Stream Decrypt(System.IO.Stream StreamIn, long Key, long IV)
            {
                var des_crypt = new DESCryptoServiceProvider();

                var out_mem = new MemoryStream();

                // DES needs exactly 8 key bytes, and the Key setter throws CryptographicException
                // for any other length. Key must therefore print as 8 characters: 12345678 gives
                // the 8 bytes of "12345678" and works, while 1234 gives only 4 bytes and throws.
                // The IV on the next line follows the same 8-character rule.
                des_crypt.Key = Encoding.UTF8.GetBytes(Key.ToString());
                des_crypt.IV = Encoding.UTF8.GetBytes(IV.ToString());

                // Rewinding makes decryption start at the first ciphertext byte, even if the
                // caller left the stream positioned elsewhere, such as at its end after writing
                // it.
                StreamIn.Position = 0;
                // In Read mode the CryptoStream pulls ciphertext from StreamIn and hands back
                // plaintext, so the loop below only ever reads.
                var desStream = new CryptoStream(StreamIn, des_crypt.CreateDecryptor(), CryptoStreamMode.Read);

                var buffer = new byte[BUFFER_SIZE];
                var read = 0;

                // The last Read before 0 is returned also checks and removes the padding. That is
                // where a mismatched key or IV, or corrupt data, can surface as an exception.
                while ((read = desStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    out_mem.Write(buffer, 0, read);
                }

                // Closing the CryptoStream also closes StreamIn beneath it. out_mem is a separate
                // stream and stays open.
                desStream.Close();
                // Rewound so the caller can read the plaintext from the start without seeking
                // first.
                out_mem.Position = 0;
                return out_mem;
            }

            /// <summary>
            /// Same decryption as the stream overload, but the ciphertext comes from the file at
            /// FilePath. The file must exist, because FileMode.Open throws FileNotFoundException
            /// otherwise. It is opened for reading only.
            /// </summary>
            public static System.IO.Stream Decrypt(string FilePath, long Key, long IV)
            {
                var des_crypt = new DESCryptoServiceProvider();

                var out_mem = new MemoryStream();

                des_crypt.Key = Encoding.UTF8.GetBytes(Key.ToString());
                des_crypt.IV = Encoding.UTF8.GetBytes(IV.ToString());

                // The FileStream has no variable of its own. The CryptoStream wraps it, and
                // closing desStream is what closes the file.
                var desStream = new CryptoStream(new FileStream( FilePath, FileMode.Open, FileAccess.Read) { Position = 0 },
                                                 des_crypt.CreateDecryptor(), CryptoStreamMode.Read);

                var buffer = new byte[BUFFER_SIZE];
                var read = 0;

                while ((read = desStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    out_mem.Write(buffer, 0, read);
                }

                // Closing here releases the file handle through the CryptoStream. The returned
                // MemoryStream does not depend on the file.
                desStream.Close();
                out_mem.Position = 0;
                return out_mem;
            }

            /// <summary>
            /// Encrypts all of StreamIn from its start and returns a new MemoryStream of
            /// ciphertext. The returned stream is left positioned at its end, so a caller reading
            /// it must set Position to 0 first; Decrypt(Stream, ...) does that itself. StreamIn is
            /// read but not closed.
            /// </summary>
            public static System.IO.Stream Encrypt(System.IO.Stream StreamIn, long Key, long IV)
            {
                var des_crypt = new DESCryptoServiceProvider();

                // out_mem receives the ciphertext from the CryptoStream and is closed along with
                // it. The result is therefore copied into out_str, which outlives the close and is
                // the stream returned.
                var out_mem = new MemoryStream();
                var out_str = new MemoryStream();

                des_crypt.Key = Encoding.UTF8.GetBytes(Key.ToString());
                des_crypt.IV = Encoding.UTF8.GetBytes(IV.ToString());

                var buffer = new byte[BUFFER_SIZE];
                var read = 0;

                // Rewinding ensures the whole input is encrypted even when the caller has just
                // written to it and left Position at the end. StreamIn therefore has to be
                // seekable.
                StreamIn.Position = 0;
                // In Write mode plaintext goes in and ciphertext is written on to out_mem as whole
                // 8-byte blocks become available.
                var desStream = new CryptoStream(out_mem, des_crypt.CreateEncryptor(), CryptoStreamMode.Write);

                // A MemoryStream input of 20000 bytes is read in three passes of 8192, 8192 and
                // 3616 bytes, and the fourth Read returns 0.
                while ((read = StreamIn.Read(buffer, 0, buffer.Length)) > 0)
                {
                    desStream.Write(buffer, 0, read);
                }

                // Encrypts the last partial block together with its padding. Without this step
                // out_mem would lack the final block and Decrypt would fail on it. It must come
                // before WriteTo, which copies only what out_mem holds at that moment.
                desStream.FlushFinalBlock();

                // WriteTo copies all of out_mem's contents whatever its Position is, and leaves
                // out_str positioned at its end.
                out_mem.WriteTo(out_str);

                // Closing the CryptoStream closes out_mem too, which is why the copy is taken
                // first.
                desStream.Close();

                // Returned without rewinding; readers other than Decrypt(Stream, ...) must set
                // Position to 0.
                return out_str;
            }

            /// <summary>
            /// Same encryption as the stream overload, but the ciphertext is written to the file at
            /// FilePath instead of being returned. FileMode.Create makes a new file or truncates an
            /// existing one. Any previous content is lost as soon as the file is opened, before the
            /// input is read. StreamIn is read from its start and is not closed.
            /// </summary>
            public static void Encrypt(string FilePath, System.IO.Stream StreamIn, long Key, long IV)
            {
                var des_crypt = new DESCryptoServiceProvider();

                var out_mem = new MemoryStream();
                var out_str = new MemoryStream();

                des_crypt.Key = Encoding.UTF8.GetBytes(Key.ToString());
                des_crypt.IV = Encoding.UTF8.GetBytes(IV.ToString());

                var buffer = new byte[BUFFER_SIZE];
                var read = 0;

                StreamIn.Position = 0;
                var desStream = new CryptoStream(out_mem, des_crypt.CreateEncryptor(), CryptoStreamMode.Write);
                // Nothing is written to the file until WriteTo below copies the whole ciphertext
                // in one piece.
                var file = new FileStream(FilePath, FileMode.Create, FileAccess.Write);

                while ((read = StreamIn.Read(buffer, 0, buffer.Length)) > 0)
                {
                    desStream.Write(buffer, 0, read);
                }

                // Writes the padded final block into out_mem before it is copied. Skipping this
                // would leave the file one block short and undecryptable.
                desStream.FlushFinalBlock();
                
                // The entire ciphertext is held in memory before it reaches the file.
                out_mem.WriteTo(file);

                // The CryptoStream is closed first, which also closes out_mem. Closing the file
                // then flushes its buffer to disk and frees the handle.
                desStream.Close();
                file.Close();
            }

            #endregion
        }

        /// <summary>
        /// Produces and checks tamper-evident tokens. The value travels as Base64 text next to a
        /// MACTripleDES signature computed with a key derived from KEY. Encrypt and Decrypt must
        /// see the same KEY. If it changes, tokens issued before the change fail the check and
        /// Decrypt returns null for them.
        /// </summary>
        public static class Rindel
        {
            #region Constants

            /// <summary>
            /// Any UTF-8 text works here, whatever its length, because it is hashed with MD5 into
            /// the 16-byte key that MACTripleDES is given.
            /// </summary>
            private const string KEY = "YOUR_MAC_KEY_HERE";

            #endregion

            #region Static Methods

            /// <summary>
            /// Lets nullable numbers be turned into tokens: a value is formatted with ToString and
            /// signed like any other string. Null gives string.Empty, and Decrypt(string) maps
            /// string.Empty back to string.Empty, not to null. A caller decoding a number must
            /// parse the returned text itself.
            /// </summary>
            public static string Encrypt(long? value)
            {
                if (value.HasValue)
                {
                    return Encrypt(value.Value.ToString());
                }
                return string.Empty;
            }

            /// <summary>
            /// Returns UrlEncode(Base64(MAC) + "-" + Base64(UTF-8 of value)). The value part is
            /// plain Base64 and can be turned back without KEY; only the MAC part depends on it.
            /// For "42" the value part is "NDI=", which ends up as "NDI%3d" in the token.
            /// </summary>
            public static string Encrypt(string value)
            {
                var crypto = new MACTripleDES();
                // A fresh MAC object and key are built on every call. MD5 always yields 16 bytes,
                // which is a valid TripleDES key length.
                crypto.Key = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(KEY));

                // The MAC is 8 bytes, which Base64 writes as 12 characters ending in one '='.
                var sig = Convert.ToBase64String(crypto.ComputeHash(Encoding.UTF8.GetBytes(value)));

                // Base64 output never contains '-', so this hyphen is the only one in the token
                // and Decrypt can split on it into two parts.
                var encoded = string.Concat(sig, '-', Convert.ToBase64String(Encoding.UTF8.GetBytes(value)));

                // UrlEncode turns the Base64 characters '+', '/' and '=' into %2b, %2f and %3d, so
                // the token can sit inside a URL query value.
                return System.Web.HttpUtility.UrlEncode(encoded);
            }

            /// <summary>
            /// Verifies and unwraps a token made by Encrypt. It returns the original string when
            /// the recomputed MAC matches, null when it does not, and string.Empty for null or
            /// empty input. Input with no '-' makes Split yield one part, and index [1] then throws
            /// IndexOutOfRangeException. A part that is not valid Base64 throws FormatException.
            /// </summary>
            public static string Decrypt(string encoded)
            {
                // Matches Encrypt(long?), which emits string.Empty for null, so such a value
                // round-trips without a MAC check.
                if (string.IsNullOrEmpty(encoded))
                {
                    return string.Empty;
                }

                var crypto = new MACTripleDES();
                crypto.Key = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(KEY));

                // Undoes the %xx escapes that Encrypt added. UrlDecode also turns any '+' into a
                // space.
                var result = HttpUtility.UrlDecode(encoded);

                // Base64 never contains spaces, so any space here can only have been a '+'. This
                // restores tokens that were URL-decoded once already, for example by query-string
                // parsing, before reaching this method.
                result = result.Replace(" ", "+");

                // The value part is decoded before the check, but it is returned only if the
                // signature below matches.
                var decode64 = Encoding.UTF8.GetString(Convert.FromBase64String(result.Split('-')[1]));
                // Split runs twice on the same text. Part 0 is the MAC and part 1 the value; any
                // further parts are ignored.
                var signature = Convert.FromBase64String(result.Split('-')[0]);
                // The MAC is recomputed over the UTF-8 bytes of the decoded text, which for an
                // unaltered token are the same bytes Encrypt signed.
                var checkSum = crypto.ComputeHash(Encoding.UTF8.GetBytes(decode64));

                // SequenceEqual compares the two byte arrays element by element. A null result,
                // not an exception, marks a token whose value or signature was changed, so callers
                // must test for null before using the result.
                return (!signature.SequenceEqual(checkSum)) ? null : decode64;
            }

            #endregion
        }

        /// <summary>
        /// Changes text with a fixed character substitution followed by reversal; no key is
        /// involved. Encrypt and Decrypt each hold their own switch table, and the entries pair up:
        /// Encrypt maps 'a' to 'ą', and Decrypt maps 'ą' back to 'a'. Characters with no case in a
        /// table, such as tabs or line breaks, pass through unchanged and are only moved by the
        /// reversal.
        /// </summary>
        public static class Cezar
        {
            #region Static Methods

            /// <summary>
            /// Substitutes each character through the table below, then reverses the whole string.
            /// The substitution works on single characters, so the final reversal undoes the
            /// reversal Encrypt applied. Encrypt("ab") gives "gą"; Decrypt maps "gą" to "ba" and
            /// reverses that to "ab". Null Text throws NullReferenceException at ToCharArray, and
            /// empty Text returns an empty string.
            /// </summary>
            public static string Decrypt(string Text)
            {
                // The work is done on a copy of the characters, so Text itself is unchanged. The
                // loop bound Text.Length equals the array length.
                var text = Text.ToCharArray();
                for (int i = 0; i < Text.Length; i++)
                {
                    var ch = text[i];
                    // Each case writes one replacement and breaks. A character is therefore
                    // substituted once per position and never chained through a second case, and a
                    // character with no case keeps its value.
                    switch (ch)
                    {
                        case '!':
                            text[i] = 'Ć';
                            break;
                        case '"':
                            text[i] = 'ó';
                            break;
                        case '#':
                            text[i] = 'j';
                            break;
                        case '$':
                            text[i] = '|';
                            break;
                        case '%':
                            text[i] = 'æ';
                            break;
                        case '&':
                            text[i] = 'i';
                            break;
                        case '\'':
                            text[i] = 'd';
                            break;
                        case '(':
                            text[i] = 'Z';
                            break;
                        case ')':
                            text[i] = 'Ź';
                            break;
                        // The space is mapped too, so Decrypt turns the 'n' that Encrypt produces
                        // for a space back into a space.
                        case ' ':
                            text[i] = 'ż';
                            break;
                        case '*':
                            text[i] = 'x';
                            break;
                        case '+':
                            text[i] = 'á';
                            break;
                        case ',':
                            text[i] = '@';
                            break;
                        case '-':
                            text[i] = 'â';
                            break;
                        case '.':
                            text[i] = 'ò';
                            break;
                        case '/':
                            text[i] = 'ù';
                            break;
                        case '0':
                            text[i] = 'è';
                            break;
                        case '1':
                            text[i] = '\\';
                            break;
                        case '2':
                            text[i] = 'n';
                            break;
                        case '3':
                            text[i] = 'o';
                            break;
                        case '4':
                            text[i] = 'H';
                            break;
                        case '5':
                            text[i] = 'É';
                            break;
                        case '6':
                            text[i] = 't';
                            break;
                        case '7':
                            text[i] = 'ì';
                            break;
                        case '8':
                            text[i] = '"';
                            break;
                        case '9':
                            text[i] = 'Ç';
                            break;
                        case ':':
                            text[i] = 'k';
                            break;
                        case ';':
                            text[i] = 'ö';
                            break;
                        case '<':
                            text[i] = 'ú';
                            break;
                        case '=':
                            text[i] = 'N';
                            break;
                        case '>':
                            text[i] = 'Ą';
                            break;
                        case '?':
                            text[i] = '2';
                            break;
                        case '@':
                            text[i] = '7';
                            break;
                        case 'A':
                            text[i] = 'z';
                            break;
                        case 'B':
                            text[i] = '9';
                            break;
                        case 'C':
                            text[i] = '+';
                            break;
                        case 'D':
                            text[i] = 'q';
                            break;
                        case 'E':
                            text[i] = 'm';
                            break;
                        case 'F':
                            text[i] = 'J';
                            break;
                        case 'G':
                            text[i] = ')';
                            break;
                        case 'H':
                            text[i] = 'G';
                            break;
                        case 'I':
                            text[i] = 'O';
                            break;
                        case 'J':
                            text[i] = 'Ä';
                            break;
                        case 'K':
                            text[i] = 'ê';
                            break;
                        case 'L':
                            text[i] = '8';
                            break;
                        case 'M':
                            text[i] = 'w';
                            break;
                        case 'N':
                            text[i] = 'T';
                            break;
                        case 'O':
                            text[i] = '4';
                            break;
                        case 'P':
                            text[i] = '#';
                            break;
                        case 'Q':
                            text[i] = 'X';
                            break;
                        case 'R':
                            text[i] = 'Ö';
                            break;
                        case 'S':
                            text[i] = '{';
                            break;
                        case 'T':
                            text[i] = 'P';
                            break;
                        case 'U':
                            text[i] = 's';
                            break;
                        case 'V':
                            text[i] = '/';
                            break;
                        case 'W':
                            text[i] = 'Ü';
                            break;
                        case 'X':
                            text[i] = 'B';
                            break;
                        case 'Y':
                            text[i] = '%';
                            break;
                        case 'Z':
                            text[i] = 'î';
                            break;
                        case '[':
                            text[i] = 'Q';
                            break;
                        case '\\':
                            text[i] = 'ƒ';
                            break;
                        case ']':
                            text[i] = 'C';
                            break;
                        case '^':
                            text[i] = '£';
                            break;
                        case '_':
                            text[i] = 'ç';
                            break;
                        case '`':
                            text[i] = 'y';
                            break;
                        case 'a':
                            text[i] = '5';
                            break;
                        case 'b':
                            text[i] = 'W';
                            break;
                        case 'c':
                            text[i] = '¢';
                            break;
                        case 'd':
                            text[i] = '!';
                            break;
                        case 'e':
                            text[i] = '¥';
                            break;
                        case 'f':
                            text[i] = 'Å';
                            break;
                        case 'g':
                            text[i] = 'b';
                            break;
                        case 'h':
                            text[i] = 'à';
                            break;
                        case 'i':
                            text[i] = 'l';
                            break;
                        case 'j':
                            text[i] = 'ü';
                            break;
                        case 'k':
                            text[i] = 'e';
                            break;
                        case 'l':
                            text[i] = ':';
                            break;
                        case 'm':
                            text[i] = 'r';
                            break;
                        case 'n':
                            text[i] = ' ';
                            break;
                        case 'o':
                            text[i] = '~';
                            break;
                        case 'p':
                            text[i] = '_';
                            break;
                        case 'q':
                            text[i] = 'K';
                            break;
                        case 'r':
                            text[i] = 'I';
                            break;
                        case 's':
                            text[i] = 'ą';
                            break;
                        case 't':
                            text[i] = 'F';
                            break;
                        case 'u':
                            text[i] = '6';
                            break;
                        case 'v':
                            text[i] = 'U';
                            break;
                        case 'w':
                            text[i] = 'é';
                            break;
                        case 'x':
                            text[i] = '3';
                            break;
                        case 'y':
                            text[i] = 'Æ';
                            break;
                        case 'z':
                            text[i] = '&';
                            break;
                        case '{':
                            text[i] = 'c';
                            break;
                        case '|':
                            text[i] = '[';
                            break;
                        case '}':
                            text[i] = 'f';
                            break;
                        case '~':
                            text[i] = '=';
                            break;
                        // Non-ASCII characters such as '⌂' and '₧' have entries too, so text
                        // holding them is substituted like any other mapped character.
                        case '⌂':
                            text[i] = 'Ę';
                            break;
                        case 'Ç':
                            text[i] = '(';
                            break;
                        case 'ü':
                            text[i] = '}';
                            break;
                        case 'é':
                            text[i] = 'Ñ';
                            break;
                        case 'â':
                            text[i] = 'Ż';
                            break;
                        case 'ä':
                            text[i] = 'û';
                            break;
                        case 'à':
                            text[i] = '^';
                            break;
                        case 'å':
                            text[i] = 'Ó';
                            break;
                        case 'ç':
                            text[i] = '\'';
                            break;
                        case 'ê':
                            text[i] = 'ÿ';
                            break;
                        case 'ë':
                            text[i] = 'Ł';
                            break;
                        case 'è':
                            text[i] = '$';
                            break;
                        case 'ï':
                            text[i] = 'R';
                            break;
                        case 'î':
                            text[i] = 'ź';
                            break;
                        case 'ì':
                            text[i] = 'í';
                            break;
                        case 'Ä':
                            text[i] = 'ô';
                            break;
                        case 'Å':
                            text[i] = 'u';
                            break;
                        case 'É':
                            text[i] = 'ę';
                            break;
                        case 'æ':
                            text[i] = '?';
                            break;
                        case 'Æ':
                            text[i] = 'h';
                            break;
                        case 'ô':
                            text[i] = 'ł';
                            break;
                        case 'ö':
                            text[i] = ';';
                            break;
                        case 'ò':
                            text[i] = '<';
                            break;
                        case 'û':
                            text[i] = 'ï';
                            break;
                        case 'ù':
                            text[i] = 'g';
                            break;
                        case 'ÿ':
                            text[i] = '.';
                            break;
                        case 'Ö':
                            text[i] = 'S';
                            break;
                        case 'Ü':
                            text[i] = 'ë';
                            break;
                        case '¢':
                            text[i] = 'D';
                            break;
                        case '£':
                            text[i] = 'V';
                            break;
                        case '¥':
                            text[i] = 'å';
                            break;
                        case '₧':
                            text[i] = '1';
                            break;
                        case 'ƒ':
                            text[i] = 'ñ';
                            break;
                        case 'á':
                            text[i] = 'L';
                            break;
                        case 'í':
                            text[i] = 'M';
                            break;
                        case 'ó':
                            text[i] = ']';
                            break;
                        case 'ú':
                            text[i] = 'E';
                            break;
                        case 'ñ':
                            text[i] = '-';
                            break;
                        case 'Ñ':
                            text[i] = 'ä';
                            break;
                        case 'ą':
                            text[i] = 'a';
                            break;
                        case 'Ą':
                            text[i] = 'A';
                            break;
                        case 'ć':
                            text[i] = '`';
                            break;
                        case 'Ć':
                            text[i] = '⌂';
                            break;
                        case 'ę':
                            text[i] = '*';
                            break;
                        case 'Ę':
                            text[i] = '0';
                            break;
                        case 'Ł':
                            text[i] = ',';
                            break;
                        case 'ł':
                            text[i] = '₧';
                            break;
                        case 'Ó':
                            text[i] = '>';
                            break;
                        case 'ż':
                            text[i] = 'v';
                            break;
                        case 'Ż':
                            text[i] = 'ć';
                            break;
                        case 'ź':
                            text[i] = 'Y';
                            break;
                        case 'Ź':
                            text[i] = 'p';
                            break;
                    }
                }
                // Reversal comes after substitution. Running Decrypt on an Encrypt result reverses
                // the text twice in total, which restores the original order.
                return new string(text.Reverse().ToArray());
            }

            /// <summary>
            /// Substitutes every character through its own table, then reverses, with the same null
            /// and empty behaviour as Decrypt. For "ab": 'a' becomes 'ą' and 'b' becomes 'g',
            /// giving "ąg", which reversed is "gą".
            /// </summary>
            public static string Encrypt(string Text)
            {
                var text = Text.ToCharArray();
                for (int i = 0; i < Text.Length; i++)
                {
                    var ch = text[i];
                    // A character matches at most one case, and its replacement is not looked up
                    // again in this pass. For example, ' ' becomes 'n' here even though 'n' has
                    // its own case mapping to '2'.
                    switch (ch)
                    {
                        case '!':
                            text[i] = 'd';
                            break;
                        case '"':
                            text[i] = '8';
                            break;
                        case '#':
                            text[i] = 'P';
                            break;
                        case '$':
                            text[i] = 'è';
                            break;
                        case '%':
                            text[i] = 'Y';
                            break;
                        case '&':
                            text[i] = 'z';
                            break;
                        case '\'':
                            text[i] = 'ç';
                            break;
                        case '(':
                            text[i] = 'Ç';
                            break;
                        case ')':
                            text[i] = 'G';
                            break;
                        case ' ':
                            text[i] = 'n';
                            break;
                        case '*':
                            text[i] = 'ę';
                            break;
                        case '+':
                            text[i] = 'C';
                            break;
                        case ',':
                            text[i] = 'Ł';
                            break;
                        case '-':
                            text[i] = 'ñ';
                            break;
                        case '.':
                            text[i] = 'ÿ';
                            break;
                        case '/':
                            text[i] = 'V';
                            break;
                        case '0':
                            text[i] = 'Ę';
                            break;
                        case '1':
                            text[i] = '₧';
                            break;
                        case '2':
                            text[i] = '?';
                            break;
                        case '3':
                            text[i] = 'x';
                            break;
                        case '4':
                            text[i] = 'O';
                            break;
                        case '5':
                            text[i] = 'a';
                            break;
                        case '6':
                            text[i] = 'u';
                            break;
                        case '7':
                            text[i] = '@';
                            break;
                        case '8':
                            text[i] = 'L';
                            break;
                        case '9':
                            text[i] = 'B';
                            break;
                        case ':':
                            text[i] = 'l';
                            break;
                        case ';':
                            text[i] = 'ö';
                            break;
                        case '<':
                            text[i] = 'ò';
                            break;
                        case '=':
                            text[i] = '~';
                            break;
                        case '>':
                            text[i] = 'Ó';
                            break;
                        case '?':
                            text[i] = 'æ';
                            break;
                        case '@':
                            text[i] = ',';
                            break;
                        case 'A':
                            text[i] = 'Ą';
                            break;
                        case 'B':
                            text[i] = 'X';
                            break;
                        case 'C':
                            text[i] = ']';
                            break;
                        case 'D':
                            text[i] = '¢';
                            break;
                        case 'E':
                            text[i] = 'ú';
                            break;
                        case 'F':
                            text[i] = 't';
                            break;
                        case 'G':
                            text[i] = 'H';
                            break;
                        case 'H':
                            text[i] = '4';
                            break;
                        case 'I':
                            text[i] = 'r';
                            break;
                        case 'J':
                            text[i] = 'F';
                            break;
                        case 'K':
                            text[i] = 'q';
                            break;
                        case 'L':
                            text[i] = 'á';
                            break;
                        case 'M':
                            text[i] = 'í';
                            break;
                        case 'N':
                            text[i] = '=';
                            break;
                        case 'O':
                            text[i] = 'I';
                            break;
                        case 'P':
                            text[i] = 'T';
                            break;
                        case 'Q':
                            text[i] = '[';
                            break;
                        case 'R':
                            text[i] = 'ï';
                            break;
                        case 'S':
                            text[i] = 'Ö';
                            break;
                        case 'T':
                            text[i] = 'N';
                            break;
                        case 'U':
                            text[i] = 'v';
                            break;
                        case 'V':
                            text[i] = '£';
                            break;
                        case 'W':
                            text[i] = 'b';
                            break;
                        case 'X':
                            text[i] = 'Q';
                            break;
                        case 'Y':
                            text[i] = 'ź';
                            break;
                        case 'Z':
                            text[i] = '(';
                            break;
                        case '[':
                            text[i] = '|';
                            break;
                        case '\\':
                            text[i] = '1';
                            break;
                        case ']':
                            text[i] = 'ó';
                            break;
                        case '^':
                            text[i] = 'à';
                            break;
                        case '_':
                            text[i] = 'p';
                            break;
                        case '`':
                            text[i] = 'ć';
                            break;
                        case 'a':
                            text[i] = 'ą';
                            break;
                        case 'b':
                            text[i] = 'g';
                            break;
                        case 'c':
                            text[i] = '{';
                            break;
                        case 'd':
                            text[i] = '\'';
                            break;
                        case 'e':
                            text[i] = 'k';
                            break;
                        case 'f':
                            text[i] = '}';
                            break;
                        case 'g':
                            text[i] = 'ù';
                            break;
                        case 'h':
                            text[i] = 'Æ';
                            break;
                        case 'i':
                            text[i] = '&';
                            break;
                        case 'j':
                            text[i] = '#';
                            break;
                        case 'k':
                            text[i] = ':';
                            break;
                        case 'l':
                            text[i] = 'i';
                            break;
                        case 'm':
                            text[i] = 'E';
                            break;
                        case 'n':
                            text[i] = '2';
                            break;
                        case 'o':
                            text[i] = '3';
                            break;
                        case 'p':
                            text[i] = 'Ź';
                            break;
                        case 'q':
                            text[i] = 'D';
                            break;
                        case 'r':
                            text[i] = 'm';
                            break;
                        case 's':
                            text[i] = 'U';
                            break;
                        case 't':
                            text[i] = '6';
                            break;
                        case 'u':
                            text[i] = 'Å';
                            break;
                        case 'v':
                            text[i] = 'ż';
                            break;
                        case 'w':
                            text[i] = 'M';
                            break;
                        case 'x':
                            text[i] = '*';
                            break;
                        case 'y':
                            text[i] = '`';
                            break;
                        case 'z':
                            text[i] = 'A';
                            break;
                        case '{':
                            text[i] = 'S';
                            break;
                        case '|':
                            text[i] = '$';
                            break;
                        case '}':
                            text[i] = 'ü';
                            break;
                        case '~':
                            text[i] = 'o';
                            break;
                        case '⌂':
                            text[i] = 'Ć';
                            break;
                        case 'Ç':
                            text[i] = '9';
                            break;
                        case 'ü':
                            text[i] = 'j';
                            break;
                        case 'é':
                            text[i] = 'w';
                            break;
                        case 'â':
                            text[i] = '-';
                            break;
                        case 'ä':
                            text[i] = 'Ñ';
                            break;
                        case 'à':
                            text[i] = 'h';
                            break;
                        case 'å':
                            text[i] = '¥';
                            break;
                        case 'ç':
                            text[i] = '_';
                            break;
                        case 'ê':
                            text[i] = 'K';
                            break;
                        case 'ë':
                            text[i] = 'Ü';
                            break;
                        case 'è':
                            text[i] = '0';
                            break;
                        case 'ï':
                            text[i] = 'û';
                            break;
                        case 'î':
                            text[i] = 'Z';
                            break;
                        case 'ì':
                            text[i] = '7';
                            break;
                        case 'Ä':
                            text[i] = 'J';
                            break;
                        case 'Å':
                            text[i] = 'f';
                            break;
                        case 'É':
                            text[i] = '5';
                            break;
                        case 'æ':
                            text[i] = '%';
                            break;
                        case 'Æ':
                            text[i] = 'y';
                            break;
                        case 'ô':
                            text[i] = 'Ä';
                            break;
                        case 'ö':
                            text[i] = ';';
                            break;
                        case 'ò':
                            text[i] = '.';
                            break;
                        case 'û':
                            text[i] = 'ä';
                            break;
                        case 'ù':
                            text[i] = '/';
                            break;
                        case 'ÿ':
                            text[i] = 'ê';
                            break;
                        case 'Ö':
                            text[i] = 'R';
                            break;
                        case 'Ü':
                            text[i] = 'W';
                            break;
                        case '¢':
                            text[i] = 'c';
                            break;
                        case '£':
                            text[i] = '^';
                            break;
                        case '¥':
                            text[i] = 'e';
                            break;
                        case '₧':
                            text[i] = 'ł';
                            break;
                        case 'ƒ':
                            text[i] = '\\';
                            break;
                        case 'á':
                            text[i] = '+';
                            break;
                        case 'í':
                            text[i] = 'ì';
                            break;
                        case 'ó':
                            text[i] = '"';
                            break;
                        case 'ú':
                            text[i] = '<';
                            break;
                        case 'ñ':
                            text[i] = 'ƒ';
                            break;
                        case 'Ñ':
                            text[i] = 'é';
                            break;
                        case 'ą':
                            text[i] = 's';
                            break;
                        case 'Ą':
                            text[i] = '>';
                            break;
                        case 'ć':
                            text[i] = 'Ż';
                            break;
                        case 'Ć':
                            text[i] = '!';
                            break;
                        case 'ę':
                            text[i] = 'É';
                            break;
                        case 'Ę':
                            text[i] = '⌂';
                            break;
                        case 'Ł':
                            text[i] = 'ë';
                            break;
                        case 'ł':
                            text[i] = 'ô';
                            break;
                        case 'Ó':
                            text[i] = 'å';
                            break;
                        case 'ż':
                            text[i] = ' ';
                            break;
                        case 'Ż':
                            text[i] = 'â';
                            break;
                        case 'ź':
                            text[i] = 'î';
                            break;
                        // Last table entry. Characters after this point in the switch have no case
                        // and fall through with their value kept.
                        case 'Ź':
                            text[i] = ')';
                            break;
                    }
                }
                // Decrypt relies on the reversal being the last step here, so that its own final
                // reversal puts the characters back in their original order.
                return new string(text.Reverse().ToArray());
            }

            #endregion
        }
    }
}
