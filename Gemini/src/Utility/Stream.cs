/*
 * Static helpers copy data between seekable streams, byte arrays, files, strings and memory
 * streams. Set reads or fills a given stream and mostly rewinds it to position 0 afterwards, while
 * Get opens files or copies a stream into a new MemoryStream.
 */
using System;
using System.IO;


namespace Gemini.Utility
{
    public class Stream
    {
        private const int BUFFER_SIZE = 4096;

        public Stream ()
	    {
	    }

        public static class Set
        {
            /// <summary>
            /// Needs a stream supporting Length and Position; it rewinds first and sizes the array
            /// to the whole length.
            /// </summary>
            public static byte[] StreamToBuffor(System.IO.Stream Stream)
            {
                byte[] bytes = new byte[Stream.Length];
                int count = 0;

                Stream.Position = 0;
                // A single Read may return fewer bytes than requested, so keep reading until the
                // array is full or the stream ends.
                int read;
                while (count < bytes.Length && (read = Stream.Read(bytes, count, bytes.Length - count)) > 0)
                {
                    count += read;
                }

                return bytes;
            }

            /// <summary>
            /// FileMode.Create makes a new file or truncates an existing one; the rewound source is
            /// copied in BUFFER_SIZE chunks, so 10000 bytes are written as 4096, 4096 and 1808.
            /// </summary>
            public static void StreamToFile(string Path, System.IO.Stream Stream)
            {
                FileStream fileStream = new FileStream(Path, FileMode.Create);

                byte[] bytes = new byte[BUFFER_SIZE];
                int bytesRead = 0;

                Stream.Position = 0;

                while ((bytesRead = Stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    fileStream.Write(bytes, 0, bytesRead);
                }

                fileStream.Close();

            }

            /// <summary>
            /// Writes at the current position in the writer's default UTF-8, then rewinds to 0; the
            /// writer is only flushed, since disposing a StreamWriter also closes the stream it
            /// wraps.
            /// </summary>
            public static void StringToStream(string StringData, System.IO.Stream Stream)
            {
                StreamWriter streamWriter = new StreamWriter(Stream);
                streamWriter.Write(StringData);
                streamWriter.Flush();

                Stream.Position = 0;
            }

            public static MemoryStream StringToMemoryStream(string StringData)
            {
                MemoryStream memoryStream = new MemoryStream();
                StreamWriter streamWriter = new StreamWriter(memoryStream);
                streamWriter.Write(StringData);
                streamWriter.Flush();

                memoryStream.Position = 0;

                return memoryStream;
            }

            /// <summary>
            /// Reads from the current position to the end, then rewinds to 0; the reader stays
            /// undisposed so the stream remains open.
            /// </summary>
            public static string StreamToString(System.IO.Stream Stream)
            {
                StreamReader streamReader = new StreamReader(Stream);
                string stringData = streamReader.ReadToEnd();

                Stream.Position = 0;

                return stringData;
            }
        }

        public static class Get
        {
            /// <summary>
            /// Returns null when the file does not exist; otherwise an open read-only FileStream
            /// that the caller must dispose.
            /// </summary>
            public static System.IO.Stream FileToStream(string Path)
            {
                FileStream fileStream = null;
    
                if (File.Exists(Path))
                {
                    fileStream = new FileStream(Path, FileMode.Open, FileAccess.Read);
                }

                return fileStream;
            }

            /// <summary>
            /// Returns null for a missing file; the copy is left positioned after its last byte.
            /// </summary>
            public static MemoryStream FileToMemoryStream(string Path)
            {
                MemoryStream memoryStream = null;

                if (File.Exists(Path))
                {
                    using (FileStream fileStream = new FileStream(Path, FileMode.Open, FileAccess.Read))
                    {
                        memoryStream = new MemoryStream((int)fileStream.Length);
                        BinaryReader binaryReader = new BinaryReader(fileStream);
                        Byte[] bytes = binaryReader.ReadBytes((Int32)fileStream.Length);

                        memoryStream.Write(bytes, 0, (int)fileStream.Length);
                        memoryStream.Flush();
                    }
                }

                return memoryStream;
            }

            /// <summary>
            /// Copies from the current position, asking for Length bytes; ReadBytes returns fewer
            /// at end of stream, and only those are written.
            /// </summary>
            public static MemoryStream StreamToMemoryStream(System.IO.Stream Stream)
            {
                MemoryStream memoryStream = null;

                memoryStream = new MemoryStream((int)Stream.Length);

                Byte[] bytes;

                BinaryReader binaryReader = new BinaryReader(Stream);
                bytes = binaryReader.ReadBytes((Int32)Stream.Length);

                memoryStream.Write(bytes, 0, bytes.Length);
                memoryStream.Flush();

                return memoryStream;
            }

        }
    }
}
