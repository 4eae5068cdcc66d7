/*
 * Builds PLY test files and stands in for the host's frame loop. Write assembles a header (ply,
 * the format line, any comment and obj_info lines, a vertex element with the given properties,
 * then a face element whose list holds a uchar count and int indices). It appends the body as
 * ASCII text or as binary in the chosen byte order and saves it under a fresh name in the temp
 * folder, returning the path. Frames calls the update delegate about every 16 ms, passing true
 * only on the first call, until it returns true or the time runs out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace VL.IO.PLY.Tests
{
    // Writes small PLY files, and plays vvvv's part: one Update a frame, Read on the first one.
    static class PlyFile
    {
        public static readonly float[][] Square = { new[] { 0f, 0f, 0f }, new[] { 1f, 0f, 0f }, new[] { 1f, 1f, 0f }, new[] { 0f, 1f, 0f } };
        public static readonly int[][] SquareFaces = { new[] { 0, 1, 2 }, new[] { 0, 2, 3 } };

        // format: ascii, binary_little_endian or binary_big_endian; properties: "float x", "uchar red", ...
        public static string Write(string format, string[] properties, float[][] vertices, int[][] faces, string newLine = "\n", string[] comments = null, string[] objInfos = null)
        {
            var header = new List<string> { "ply", $"format {format} 1.0" };
            header.AddRange((comments ?? new string[0]).Select(c => "comment " + c));
            header.AddRange((objInfos ?? new string[0]).Select(o => "obj_info " + o));
            header.Add($"element vertex {vertices.Length}");
            header.AddRange(properties.Select(p => "property " + p));
            header.AddRange(new[] { $"element face {faces.Length}", "property list uchar int vertex_indices", "end_header" });
            // The header lines are joined with newLine and one more newLine follows end_header, so
            // a "\r\n" test covers both the header and the ASCII body.
            var bytes = new List<byte>(Ascii(string.Join(newLine, header) + newLine));
            // The type is the first word of each property, so "uchar red" gives "uchar"; a
            // vertex's values pair with these by position, and a vertex with more values than
            // properties throws.
            var types = properties.Select(p => p.Split(' ')[0]).ToArray();
            if (format == "ascii")
            {
                foreach (var v in vertices)
                    bytes.AddRange(Ascii(string.Join(" ", v.Select(x => x.ToString(CultureInfo.InvariantCulture))) + newLine));
                foreach (var f in faces)
                    bytes.AddRange(Ascii($"{f.Length} {string.Join(" ", f)}{newLine}"));
            }
            else
            {
                var bigEndian = format == "binary_big_endian";
                // A uchar writes the float cast to one byte, so 200f gives byte 200; a double
                // writes 8 bytes; any other type writes the float's 4 bytes.
                foreach (var v in vertices)
                    for (int i = 0; i < v.Length; i++)
                        bytes.AddRange(types[i] == "uchar" ? new[] { (byte)v[i] } : types[i] == "double" ? Order(BitConverter.GetBytes((double)v[i]), bigEndian) : Order(BitConverter.GetBytes(v[i]), bigEndian));
                foreach (var f in faces)
                {
                    // The count is one byte to match "list uchar int" in the header, so a face
                    // with more than 255 indices would be written with a wrong count.
                    bytes.Add((byte)f.Length);
                    foreach (var index in f)
                        bytes.AddRange(Order(BitConverter.GetBytes(index), bigEndian));
                }
            }
            // The "N" format gives 32 hex digits without hyphens, so each call gets its own file.
            var path = Path.Combine(Path.GetTempPath(), $"vl-io-ply-{Guid.NewGuid():N}.ply");
            File.WriteAllBytes(path, bytes.ToArray());
            return path;
        }

        // Updates once a frame until On Completed; false if it did not come within 10 s.
        public static bool Frames(Func<bool, bool> update, double seconds = 10)
        {
            var clock = Stopwatch.StartNew();
            // The loop step sets read to false, so only the first update is told to read.
            for (var read = true; clock.Elapsed.TotalSeconds < seconds; read = false)
            {
                if (update(read))
                    return true;
                Thread.Sleep(16);
            }
            return false;
        }

        static byte[] Ascii(string text) => System.Text.Encoding.ASCII.GetBytes(text);

        /// <summary>
        /// BitConverter uses the machine's byte order; for big-endian output each value's bytes are
        /// reversed, so on a little-endian machine the int 1 goes from 01 00 00 00 to 00 00 00 01.
        /// </summary>
        static byte[] Order(byte[] bytes, bool bigEndian) => bigEndian ? bytes.Reverse().ToArray() : bytes;
    }
}
