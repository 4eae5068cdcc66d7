/*
 * Parses PLY mesh files. ReadHeader finds the end of the header in raw bytes and returns the
 * header text and its byte length. ParseHeader turns header text into a PLYHeader_R holding
 * endianness, vertex and face counts, vertex property types and per-element byte sizes.
 * ParseAsciiBody and ParseBinaryBody read a body using such a header. Header parsing is a chain of
 * helpers that all receive the same line spread, each consuming a run of lines that starts at the
 * line index the previous helper returned. Vertex decoding is handed to a struct type parameter,
 * while faces are decoded here and flattened into one int spread, and tunable constants sit in
 * static fields shared by all calls.
 */
namespace _VL_IO_PLY_.IO.PLY.Internal
{
    /// <summary>
    /// Holds only static methods and static fields; the fields act as constants read by every call,
    /// so changing one changes the behavior of all parsing.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Input_In must start at the first vertex line: the first vertexCount lines are read as
        /// vertices and the next faceCount lines as faces, and any later lines are ignored. Each
        /// vertex line becomes a float spread, and AdM.AsciiVertices turns the whole list into T
        /// plus a bounding box. Each face line becomes an index spread, reversed if asked, and all
        /// faces are flattened into one spread.
        /// </summary>
        public static void ParseAsciiBody<T, AdM>(global::VL.Lib.Collections.Spread<string> Input_In, global::_VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R Header_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Reverse_Face_Winding_In, out global::System.Tuple<T, Stride.Core.Mathematics.BoundingBox, global::VL.Lib.Collections.Spread<int>> Output_Out) where AdM : struct, global::_VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<T>
        {
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<float>> vertexList = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Collections.Spread<float>>();
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>> faceList = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Collections.Spread<int>>();
            // default(AdM) is enough as an instance because AdM is constrained to a struct; only
            // its AsciiVertices method is called.
            AdM adaptiveVertices = default(AdM);
            // Of the header fields, this method reads only vertexCount and faceCount.
            Header_In.Split(out bool isBigEndian, out int vertexCount, out global::VL.Lib.Collections.Spread<string> vertexTypes, out int vertexByteCount, out int faceCount, out int faceByteCount);
            _VL_Collections_.Collections.Spread._Operations_.Take<string>(Input_In, vertexCount, out global::VL.Lib.Collections.Spread<string> vertexLines);
            {
                // The builder starts from the empty vertexList, and the Commit in the finally
                // block assigns whatever rows were added, even if the loop throws.
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::VL.Lib.Collections.Spread<float>> vertexListBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<float>>(vertexList, 16);


                try
                {
                    foreach (string vertexLine in global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(vertexLines))
                    {
                        global::VL.Lib.Collections.Spread<float> vertexValues = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();
                        {
                            global::VL.Lib.Collections.Spread<string> valueStrings = default(global::VL.Lib.Collections.Spread<string>);
                            // Splitting on single spaces with RemoveEmptyEntries means runs of
                            // spaces or a trailing space add no empty tokens, e.g. "0.5  1 2 "
                            // gives three values.
                            _CoreLibBasics_.Primitive.String._Operations_.Split_String(vertexLine, @" ", __c_M2B69OrfID6OhCf2mOssUA, ref valueStrings);
                            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<float> vertexValuesBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<float>(vertexValues, 16);


                            try
                            {
                                foreach (string valueString in global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(valueStrings))
                                {
                                    // The value is added whether or not TryParse succeeds, so
                                    // every token on a vertex line yields exactly one float, and
                                    // rows keep all their columns in file order, including any
                                    // after the first three.
                                    global::VL.Lib.Primitive.StringExtensions.TryParse(valueString, out float value);
                                    vertexValuesBuilder.Add(value);
                                }
                            }
                            finally
                            {
                                vertexValues = vertexValuesBuilder.Commit();
                            }
                        }
                        vertexListBuilder.Add(vertexValues);
                    }
                }
                finally
                {
                    vertexList = vertexListBuilder.Commit();
                }
            }
            _VL_Collections_.Collections.Spread._Operations_.Skip<string>(Input_In, vertexCount, out global::VL.Lib.Collections.Spread<string> linesAfterVertices);
            _VL_Collections_.Collections.Spread._Operations_.Take<string>(linesAfterVertices, faceCount, out global::VL.Lib.Collections.Spread<string> faceLines);
            {
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::VL.Lib.Collections.Spread<int>> faceListBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<int>>(faceList, 16);


                try
                {
                    foreach (string faceLine in global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(faceLines))
                    {
                        global::VL.Lib.Collections.Spread<int> faceIndices = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
                        {
                            global::VL.Lib.Collections.Spread<string> faceStrings = default(global::VL.Lib.Collections.Spread<string>);
                            // Same split option as for vertices; without it an empty token could
                            // be taken as the index count or as an index.
                            _CoreLibBasics_.Primitive.String._Operations_.Split_String(faceLine, @" ", __c_K6KAEFBQigJNGHX35aaJ6I, ref faceStrings);
                            global::VL.Lib.Collections.Spread<string> vertexIndexStrings = default(global::VL.Lib.Collections.Spread<string>);
                            string indexCountString = default(string);
                            // SplitFirst separates the leading token, the per-face index count,
                            // from the rest, and the indices are whatever tokens follow it, so "3
                            // 0 1 2" gives [0, 1, 2] and the stated count is not compared with
                            // them.
                            _VL_Collections_.Collections.Spread._Operations_.SplitFirst<string>(faceStrings, @"", ref vertexIndexStrings, ref indexCountString);
                            {
                                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> faceIndicesBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(faceIndices, 16);


                                try
                                {
                                    foreach (string vertexIndexString in global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(vertexIndexStrings))
                                    {
                                        global::VL.Lib.Primitive.StringExtensions.TryParse(vertexIndexString, out int vertexIndex);
                                        faceIndicesBuilder.Add(vertexIndex);
                                    }
                                }
                                finally
                                {
                                    faceIndices = faceIndicesBuilder.Commit();
                                }
                            }
                            // Reversal flips each face's vertex order and so its winding, e.g. [0,
                            // 1, 2] becomes [2, 1, 0]; with the flag off the parsed order is kept.
                            global::VL.Lib.Collections.Spread<int> reversedIndices = faceIndices;
                            if (Reverse_Face_Winding_In)
                            {
                                _VL_Collections_.Collections.Spread._Operations_.Reverse<int>(faceIndices, ref reversedIndices);
                            }
                            faceIndices = reversedIndices;
                        }
                        faceListBuilder.Add(faceIndices);
                    }
                }
                finally
                {
                    faceList = faceListBuilder.Commit();
                }
            }
            // Flattening concatenates all faces with no per-face counts, e.g. [2, 1, 0] and [0, 3,
            // 2] give [2, 1, 0, 0, 3, 2], so face boundaries can only be recovered by knowing each
            // face's size.
            _VL_Collections_.Collections.Spread._Operations_.Flatten<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>>, int>(faceList, out global::VL.Lib.Collections.Spread<int> faces);
            // The adapter converts the float rows into T and computes the bounding box; the tuple
            // pairs them with the flattened indices.
            adaptiveVertices.AsciiVertices(vertexList, out T vertices, out Stride.Core.Mathematics.BoundingBox boundingBox);
            _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced._Operations_.Tuple_Create<T, Stride.Core.Mathematics.BoundingBox, global::VL.Lib.Collections.Spread<int>>(vertices, boundingBox, faces, out Output_Out);
        }
        /// <summary>
        /// Empty lines are dropped first, so every line index here counts only non-empty lines. The
        /// expected order is magic line, format line, comment lines, obj_info lines, the vertex
        /// element with its properties, then the face element with its properties; a line out of
        /// that order ends the earlier run. If the first line is not the magic string, every output
        /// is false, zero or empty.
        /// </summary>
        public static void ParseHeader(string Input_In, out bool Is_Binary_Out, out global::VL.Lib.Collections.Spread<string> Comments_Out, out global::VL.Lib.Collections.Spread<string> Object_Infos_Out, out global::_VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R Output_Out)
        {
            bool keepEmptyLines = false;
            _CoreLibBasics_.Primitive.String._Operations_.SplitToLines(Input_In, keepEmptyLines, out global::VL.Lib.Collections.Spread<string> lines);
            MagicNumber(lines, out global::VL.Lib.Collections.Spread<string> checkedLines, out bool isPly);
            bool isBigEndian;
            int vertexCount;
            int faceCount;
            int vertexByteCount;
            global::VL.Lib.Collections.Spread<string> vertexTypes;
            int faceByteCount;
            if (isPly)
            {
                Format(checkedLines, out global::VL.Lib.Collections.Spread<string> formatLines, out bool isBinary, out bool bigEndian);
                // Comments start at index 2, after the magic and format lines; commentOffset is
                // the index of the first non-comment line, which is where obj_info scanning
                // begins.
                Comments(formatLines, __slot_CsO4I5lzduWMWqcEqmFLRE, __slot_DrLcZdOj6D4P7wrUGz6aKD, out global::VL.Lib.Collections.Spread<string> commentLines, out global::VL.Lib.Collections.Spread<string> comments, out int commentOffset);
                Comments(commentLines, __slot_Lb8utm58OsxOFZgPWGqO1K, commentOffset, out global::VL.Lib.Collections.Spread<string> objInfoLines, out global::VL.Lib.Collections.Spread<string> objInfos, out int objInfoOffset);
                // Each ElementCount call starts at the offset the previous step returned, e.g.
                // with two comments and no obj_info, the vertex element line is expected at index
                // 4, and the face element at 5 plus the number of vertex properties.
                ElementCount(objInfoLines, __slot_LuPs1p0MARuNCEe88spIwZ, objInfoOffset, out global::VL.Lib.Collections.Spread<string> vertexLines, out vertexCount, out int vertexOffset, out vertexByteCount, out vertexTypes);
                // Only faceCount and faceByteCount from this call go into the header; the face
                // types and face offset are not stored.
                ElementCount(vertexLines, __slot_R2O0U4HmBpPM89nt2YZWup, vertexOffset, out global::VL.Lib.Collections.Spread<string> faceLines, out faceCount, out int faceOffset, out faceByteCount, out global::VL.Lib.Collections.Spread<string> faceTypes);
                Is_Binary_Out = isBinary;
                isBigEndian = bigEndian;
                Comments_Out = comments;
                Object_Infos_Out = objInfos;
            }
            else
            {
                Is_Binary_Out = false;
                isBigEndian = false;
                Comments_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                Object_Infos_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                vertexCount = 0;
                faceCount = 0;
                vertexByteCount = 0;
                vertexTypes = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                faceByteCount = 0;
            }
            // Both branches reach the same Create call, so non-PLY input still yields a header,
            // with zero counts, from which the ASCII body parser reads no vertices and no faces.
            Output_Out = _VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R.Create(global::VL.Core.NodeContext.Default.CreateSubContext(@"Q9aa3k08RBtM2g5jhZpzwc", @"GGZh8XJoCV0LYYKlcdQSrQ", 426478u), isBigEndian, vertexCount, vertexTypes, vertexByteCount, faceCount, faceByteCount);
        }
        /// <summary>
        /// Compares the whole first line with the magic string by exact equality, so extra spaces
        /// on it make the input count as not PLY, and an empty spread yields the empty fallback and
        /// therefore false. The lines pass through unchanged so the calls can be chained.
        /// </summary>
        public static void MagicNumber(global::VL.Lib.Collections.Spread<string> Input_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out bool Result_Out)
        {
            string magicNumber = __slot_UMEJ98bw6YYNXfMjbNnIPC;
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", 0, out string firstLine);
            bool isPly = firstLine == magicNumber;
            Output_Out = Input_In;
            Result_Out = isPly;
        }
        /// <summary>
        /// Collects consecutive lines that begin with Identifier_In, starting at Index_In, and
        /// returns their text with the identifier removed plus the index of the first line that did
        /// not match. Example: lines [ply, format…, comment a, comment b, element vertex 8] from
        /// index 2 give [a, b] and offset 4. The same helper serves comment and obj_info lines.
        /// </summary>
        public static void Comments(global::VL.Lib.Collections.Spread<string> Input_In, string Identifier_In, int Index_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out global::VL.Lib.Collections.Spread<string> Result_Out, out int Offset_Out)
        {
            global::VL.Lib.Collections.Spread<string> segmentList = default(global::VL.Lib.Collections.Spread<string>);
            global::VL.Lib.Collections.Spread<string> comment_list = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
            // At most 99 lines are examined in one call.
            int max_comments = __slot_VwQA39pBQaPOX0efeVGPd2;
            int line_offset = Index_In;
            {
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> commentsBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>(comment_list, 16);


                try
                {
                    for (int i = 0; i < max_comments; i++)
                    {
                        _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", line_offset, out string line);
                        // Matching uses the current culture, and the identifier includes its
                        // trailing space, so a bare "comment" line with no text does not match and
                        // ends the run.
                        bool isComment = line.StartsWith(Identifier_In, global::System.StringComparison.CurrentCulture);
                        string comment = default(string);
                        if (isComment)
                        {
                            comment = line.Substring(Identifier_In.Length);
                            line_offset = global::VL.Lib.Primitive.Integer32Extensions.Inc(line_offset);
                        }
                        else
                        {
                            comment = @"";
                        }
                        commentsBuilder.Add(comment);
                        // The break comes after the empty entry for the non-matching line is
                        // added, which is why SkipLast(1) below removes exactly one trailing item
                        // when the run ends on such a line.
                        if (!isComment)
                            break;
                    }
                }
                finally
                {
                    segmentList = commentsBuilder.Commit();
                }
            }
            global::VL.Lib.Collections.Spread<string> result = default(global::VL.Lib.Collections.Spread<string>);
            _VL_Collections_.Collections.Spread._Operations_.SkipLast<string>(segmentList, 1, ref result);
            Output_Out = Input_In;
            Result_Out = result;
            Offset_Out = line_offset;
        }
        /// <summary>
        /// Reads the line at Index_In as "element &lt;name&gt; &lt;count&gt;" and, if it matches,
        /// parses the count and walks the following property lines, collecting each type and
        /// summing byte sizes from GetByteCount. Offset_Out is the index after the last property
        /// line. If the line does not match, count and size are 0, types are empty and the offset
        /// stays at Index_In, so the next step looks at the same line. Example: "element vertex 8"
        /// plus three "property float" lines gives count 8, types [float, float, float], 12 bytes
        /// and offset Index_In + 4.
        /// </summary>
        public static void ElementCount(global::VL.Lib.Collections.Spread<string> Input_In, string Element_In, int Index_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out int Element_Count_Out, out int Offset_Out, out int Byte_Count_Out, out global::VL.Lib.Collections.Spread<string> Element_Types_Out)
        {
            {
                int num_lines = __slot_GHPV0HFnJJ7Oer6No4HG61;
                _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", Index_In, out string elementLine);
                // The trailing space keeps a longer element name from matching, e.g. "element
                // vertex2 5" does not start with "element vertex ".
                string elementPrefix = @"element " + Element_In + @" ";
                if (elementLine.StartsWith(elementPrefix, global::System.StringComparison.CurrentCulture))
                {
                    // Removing the prefix leaves the count text, e.g. "8"; the parsed value is
                    // used whether or not TryParse succeeded.
                    _CoreLibBasics_.Primitive.String._Operations_.Replace(elementLine, elementPrefix, @"", out string countString);
                    global::VL.Lib.Primitive.StringExtensions.TryParse(countString, out int elementCount);
                    Element_Count_Out = elementCount;
                    int line_offset = global::VL.Lib.Primitive.Integer32Extensions.Inc(Index_In);
                    int byte_count = 0;
                    global::VL.Lib.Collections.SpreadBuilder<string> element_types = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<string>();
                    global::VL.Lib.Collections.SpreadBuilder<string> element_typesAdded = default(global::VL.Lib.Collections.SpreadBuilder<string>);
                    // At most 99 property lines are read for one element, and the loop stops at
                    // the first line that does not start with "property ".
                    for (int i = 0; i < num_lines; i++)
                    {
                        string propertyPrefix = __slot_QnMz2xmO34LPpO2b3N2Mxk;
                        _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", line_offset, out string propertyLine);
                        bool isProperty = propertyLine.StartsWith(propertyPrefix, global::System.StringComparison.CurrentCulture);
                        if (isProperty)
                        {
                            global::VL.Lib.Collections.Spread<string> splittedValue = default(global::VL.Lib.Collections.Spread<string>);
                            // A plain split keeps token positions: for "property float x" item 1
                            // is float, and for "property list uchar int vertex_indices" item 1 is
                            // list and item 2 is uchar, the count type; a doubled space would
                            // shift these positions.
                            _CoreLibBasics_.Primitive.String._Operations_.Split_String(propertyLine, @" ", global::System.StringSplitOptions.None, ref splittedValue);
                            _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(splittedValue, @"", 1, out string propertyType);
                            _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(splittedValue, @"", 2, out string indexCountType);
                            GetByteCount(propertyType, indexCountType, out int addByteCount);
                            // Only the type word is kept, so a list property is recorded as list,
                            // without its count or index types.
                            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<string>(element_types, propertyType, ref element_typesAdded);
                            element_types = element_typesAdded;
                            // Sizes add up over the element's properties, e.g. float x, float y,
                            // float z and uchar red give 4 + 4 + 4 + 1 = 13.
                            byte_count = addByteCount + byte_count;
                            line_offset = global::VL.Lib.Primitive.Integer32Extensions.Inc(line_offset);
                        }
                        if (!isProperty)
                            break;
                    }
                    global::VL.Lib.Collections.SpreadBuilder<string> typesBuilder = default(global::VL.Lib.Collections.SpreadBuilder<string>);
                    global::VL.Lib.Collections.Spread<string> typesSpread = default(global::VL.Lib.Collections.Spread<string>);
                    _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<string>(element_types, ref typesBuilder, ref typesSpread);
                    Element_Types_Out = typesSpread;
                    Byte_Count_Out = byte_count;
                    Offset_Out = line_offset;
                }
                else
                {
                    Element_Count_Out = 0;
                    Offset_Out = Index_In;
                    Byte_Count_Out = 0;
                    Element_Types_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                }
            }
            Output_Out = Input_In;
        }
        /// <summary>
        /// Maps a property type to its size through two tables that share positions: float is at
        /// position 6 and maps to 4, double at 7 maps to 8. For a list property the size of its
        /// count type is returned instead, so "list uchar int" gives 1, because only the count's
        /// type is looked up.
        /// </summary>
        public static void GetByteCount(string Property_Type_In, string IndexCount_Type_In, out int Result_Out)
        {
            global::VL.Lib.Collections.Spread<string> supportedTypes = __slot_TbKw0lAfDgOLWkEwthdEhc;
            string listType = __slot_EoajeWWNmB5MNafJ5SF84Q;
            global::VL.Lib.Collections.Spread<int> byteCounts = __slot_TOCnK5XY2gmNcWD2tTFyMB;
            _VL_Collections_.Collections.Spread._Operations_.IndexOf<string>(supportedTypes, Property_Type_In, out int propertyTypeIndex);
            // isList is 0 or 1 and selects between the two candidates built below: position 0
            // holds the property type's table index, position 1 the count type's index.
            int isList = global::System.Convert.ToInt32(Property_Type_In == listType);
            _VL_Collections_.Collections.Spread._Operations_.IndexOf<string>(supportedTypes, IndexCount_Type_In, out int indexCountTypeIndex);
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> indicesBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(null, 2);
            indicesBuilder.Add(propertyTypeIndex);
            indicesBuilder.Add(indexCountTypeIndex);
            global::VL.Lib.Collections.Spread<int> indices = indicesBuilder.Commit();
            _CoreLibBasics_.Control._Operations_.Switch<int, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(isList, indices, out int typeIndex);
            {
                int defaultByteCount = 0;
                // The chosen table index selects the byte size, with 0 as GetSlice's default.
                _VL_Collections_.Collections.Spread._Operations_.GetSlice<int>(byteCounts, defaultByteCount, typeIndex, out int byteCount);
                Result_Out = byteCount;
            }
        }
        /// <summary>
        /// Reads index 1, the format line, and tests it for the substrings binary and big_endian:
        /// "format binary_little_endian 1.0" gives binary true and big-endian false, while "format
        /// ascii 1.0" gives both false. Because these are substring tests, any format line
        /// containing the words matches.
        /// </summary>
        public static void Format(global::VL.Lib.Collections.Spread<string> Input_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out bool Is_Binary_Out, out bool Is_Big_Endian_Out)
        {
            {
                string binary = __slot_TvgwnCAF4hXPTIbWex1oNm;
                string bigEndian = __slot_Tppa2c6UPIXMlxtKohOJN7;
                _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", 1, out string formatLine);
                bool isBinary = formatLine.Contains(binary);
                bool isBigEndian = formatLine.Contains(bigEndian);
                Output_Out = Input_In;
                Is_Binary_Out = isBinary;
                Is_Big_Endian_Out = isBigEndian;
            }
        }
        /// <summary>
        /// Input_In must begin at the first vertex byte. The adapter reads vertexCount vertices
        /// using the header's endianness, vertex property types and per-vertex byte size, then
        /// faces are read from the bytes after the vertex block. The result has the same tuple
        /// shape as ParseAsciiBody's.
        /// </summary>
        public static void ParseBinaryBody<T, AdM>(global::VL.Lib.Collections.Spread<byte> Input_In, global::_VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R Header_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Reverse_Face_Winding_In, out global::System.Tuple<T, Stride.Core.Mathematics.BoundingBox, global::VL.Lib.Collections.Spread<int>> Output_Out) where AdM : struct, global::_VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<T>
        {
            AdM adaptiveVertices = default(AdM);
            Header_In.Split(out bool isBigEndian, out int vertexCount, out global::VL.Lib.Collections.Spread<string> vertexTypes, out int vertexByteCount, out int faceCount, out int faceByteCount);
            adaptiveVertices.BinaryVertices(Input_In, vertexCount, isBigEndian, vertexTypes, vertexByteCount, out T vertices, out Stride.Core.Mathematics.BoundingBox boundingBox);
            {
                // Face data starts right after the vertex block, e.g. 8 vertices of 12 bytes put
                // the first face at byte 96; this holds only when every vertex takes exactly
                // vertexByteCount bytes, so a list property among the vertex properties would
                // misplace it.
                var offset = vertexCount * vertexByteCount;
                _VL_Collections_.Collections.Spread._Operations_.Skip<byte>(Input_In, offset, out global::VL.Lib.Collections.Spread<byte> facesData);
                // Faces are decoded as a one-byte count followed by 32-bit indices, whatever face
                // types the header lists.
                BinaryFaces_UChar_Int(facesData, faceCount, isBigEndian, Reverse_Face_Winding_In, out global::VL.Lib.Collections.Spread<int> faces);
                _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced._Operations_.Tuple_Create<T, Stride.Core.Mathematics.BoundingBox, global::VL.Lib.Collections.Spread<int>>(vertices, boundingBox, faces, out Output_Out);
            }
        }
        /// <summary>
        /// Finds the end_header marker in raw file bytes and returns the header text and the byte
        /// count it occupies, including the marker's line ending, so skipping that many bytes
        /// reaches the body. The search tries each start offset from 0 up to 99999, decoding a
        /// window the marker's length at each as ASCII and comparing it with the marker.
        /// </summary>
        public static void ReadHeader(global::VL.Lib.Collections.Spread<byte> Input_In, out string Result_Out, out int Byte_Count_Out)
        {
            {
                int maxBytes = __slot_OkfDdvk74M1QVhwKa7cpEj;
                string end_header = __slot_LFsaEFYHUWBOMOt1r2b5gc;
                byte carriageReturn = __slot_CLwkPrQYtg3NogSvFX9xFq;
                _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Length<byte>(global::VL.Lib.Primitive.StringExtensions.ToBytes(end_header, __c_E1v7KkktdaoLzetNa30Ihn), out byte[] endHeaderBytes, out int endHeaderLength);
                int index_end_header = 0;
                global::System.Collections.Generic.IEnumerable<byte> rest = default(global::System.Collections.Generic.IEnumerable<byte>);
                for (int i = 0; i < maxBytes; i++)
                {
                    _VL_Collections_.Collections.Sequence._Operations_.Skip<byte>(Input_In, i, ref rest);
                    _VL_Collections_.Collections.Sequence._Operations_.Take<byte>(rest, endHeaderLength, out global::System.Collections.Generic.IEnumerable<byte> candidate);
                    // index_end_header is updated before the break, so after a match it holds the
                    // offset where the marker starts.
                    bool found = global::VL.Lib.Primitive.StringExtensions.FromBytes(candidate, __c_LIhbIKJW5eFPfSRLWJOZNT) == end_header;
                    index_end_header = i;
                    if (found)
                        break;
                }
                // Example: a marker found at byte 200 ends at 210; if byte 210 is a carriage
                // return the line end counts as two bytes, CR LF, giving 212, otherwise one byte,
                // giving 211.
                int endOfEndHeader = index_end_header + endHeaderLength;
                _VL_Collections_.Collections.Spread._Operations_.GetItem<byte>(Input_In, endOfEndHeader, out byte byteAfterEndHeader);
                int isWindowsLineEnd = global::System.Convert.ToInt32(byteAfterEndHeader == carriageReturn);
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> lineEndLengthsBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(null, 2);
                lineEndLengthsBuilder.Add(1);
                lineEndLengthsBuilder.Add(2);
                global::VL.Lib.Collections.Spread<int> lineEndLengths = lineEndLengthsBuilder.Commit();
                // Switch picks from [1, 2] by isWindowsLineEnd, so 0 selects a one-byte and 1 a
                // two-byte line ending.
                _CoreLibBasics_.Control._Operations_.Switch<int, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(isWindowsLineEnd, lineEndLengths, out int lineEndLength);
                int byteCount = endOfEndHeader + lineEndLength;
                _VL_Collections_.Collections.Sequence._Operations_.Take<byte>(Input_In, byteCount, out global::System.Collections.Generic.IEnumerable<byte> headerBytes);
                // The header text is decoded with the default encoding from CreateDefault, while
                // the marker search uses ASCII.
                global::VL.Lib.Text.Encodings defaultEncoding = _CoreLibBasics_.Text.Encodings._Operations_.CreateDefault();
                string headerText = global::VL.Lib.Primitive.StringExtensions.FromBytes(headerBytes, defaultEncoding);
                Result_Out = headerText;
                Byte_Count_Out = byteCount;
            }
        }
        /// <summary>
        /// Decodes Count_In faces stored back to back, each as one unsigned byte with the index
        /// count followed by that many 32-bit signed indices in the given byte order. lastOffset
        /// carries the position from face to face, so each record must hold only these fields; any
        /// other face property would shift every later read. Example: a triangle takes 1 + 3 × 4 =
        /// 13 bytes, so the second face starts at byte 13.
        /// </summary>
        public static void BinaryFaces_UChar_Int([VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"0, 0, 0, 0", false)] global::VL.Lib.Collections.Spread<byte> Input_In, int Count_In, bool Input_Is_Big_Endian_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Reverse_Face_Winding_In, out global::VL.Lib.Collections.Spread<int> Output_Out)
        {
            {
                global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>> faceList = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Collections.Spread<int>>();
                {
                    var lastOffset = 0;
                    global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::VL.Lib.Collections.Spread<int>> facesBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<int>>(faceList, 16);


                    try
                    {
                        for (int i = 0; i < Count_In; i++)
                        {
                            var faceIndices = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
                            // The count is read as a single byte, so a face can hold at most 255
                            // indices.
                            _VL_Collections_.Collections.Spread._Operations_.GetItem<byte>(Input_In, lastOffset, out byte indexCount);
                            int indexOffset = VL.Lib.Primitive.Integer32Extensions.Inc(lastOffset);
                            {
                                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> faceIndicesBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(faceIndices, 16);


                                try
                                {
                                    for (int j = 0; j < indexCount; j++)
                                    {
                                        // Each index is read at indexOffset, then the offset moves
                                        // by 4; after the inner loop indexOffset points at the
                                        // next face's count byte.
                                        int vertexIndex = VL.Lib.Primitive.BinaryUtils.ToInt32(Input_In, indexOffset, Input_Is_Big_Endian_In);
                                        int indexByteCount = 4;
                                        faceIndicesBuilder.Add(vertexIndex);
                                        indexOffset = indexOffset + indexByteCount;
                                    }
                                }
                                finally
                                {
                                    faceIndices = faceIndicesBuilder.Commit();
                                }
                            }
                            global::VL.Lib.Collections.Spread<int> reversedIndices = faceIndices;
                            if (Reverse_Face_Winding_In)
                            {
                                _VL_Collections_.Collections.Spread._Operations_.Reverse<int>(faceIndices, ref reversedIndices);
                            }
                            // Faces are optionally reversed as in the ASCII path, then flattened
                            // below into one index spread without per-face counts.
                            facesBuilder.Add(reversedIndices);
                            lastOffset = indexOffset;
                        }
                    }
                    finally
                    {
                        faceList = facesBuilder.Commit();
                    }
                }
                _VL_Collections_.Collections.Spread._Operations_.Flatten<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>>, int>(faceList, out global::VL.Lib.Collections.Spread<int> faces);
                Output_Out = faces;
            }
        }
        /// <summary>
        /// Split option for ASCII vertex lines, so repeated spaces produce no empty tokens that
        /// would become extra values.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426233u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"M2B69OrfID6OhCf2mOssUA", Name = @"Options", IsAutoGenerated = true)]
        public static global::System.StringSplitOptions __c_M2B69OrfID6OhCf2mOssUA = global::VL.Core.CompilationHelper.Deserialize<global::System.StringSplitOptions>(@"RemoveEmptyEntries", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"M2B69OrfID6OhCf2mOssUA");
        /// <summary>
        /// Split option for ASCII face lines, so the first token is always the count and the rest
        /// are indices.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426275u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"K6KAEFBQigJNGHX35aaJ6I", Name = @"Options", IsAutoGenerated = true)]
        public static global::System.StringSplitOptions __c_K6KAEFBQigJNGHX35aaJ6I = global::VL.Core.CompilationHelper.Deserialize<global::System.StringSplitOptions>(@"RemoveEmptyEntries", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"K6KAEFBQigJNGHX35aaJ6I");
        /// <summary>
        /// Comment prefix; its trailing space is part of what Substring removes, so the returned
        /// text starts after it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426437u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"CsO4I5lzduWMWqcEqmFLRE", Name = @"__slot_CsO4I5lzduWMWqcEqmFLRE")]
        public static string __slot_CsO4I5lzduWMWqcEqmFLRE = @"comment ";
        /// <summary>
        /// Index where comment scanning begins: after the magic line at 0 and the format line at 1.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426429u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"DrLcZdOj6D4P7wrUGz6aKD", Name = @"__slot_DrLcZdOj6D4P7wrUGz6aKD")]
        public static int __slot_DrLcZdOj6D4P7wrUGz6aKD = 2;
        /// <summary>
        /// obj_info prefix, used by the second Comments call starting where comments stopped.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426438u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"Lb8utm58OsxOFZgPWGqO1K", Name = @"__slot_Lb8utm58OsxOFZgPWGqO1K")]
        public static string __slot_Lb8utm58OsxOFZgPWGqO1K = @"obj_info ";
        /// <summary>
        /// Vertex element name, wrapped by ElementCount into "element vertex ".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426413u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"LuPs1p0MARuNCEe88spIwZ", Name = @"__slot_LuPs1p0MARuNCEe88spIwZ")]
        public static string __slot_LuPs1p0MARuNCEe88spIwZ = @"vertex";
        /// <summary>
        /// Face element name, looked for only right after the vertex element's properties.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426423u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"R2O0U4HmBpPM89nt2YZWup", Name = @"__slot_R2O0U4HmBpPM89nt2YZWup")]
        public static string __slot_R2O0U4HmBpPM89nt2YZWup = @"face";
        /// <summary>
        /// Magic string compared with the whole first line.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426522u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"UMEJ98bw6YYNXfMjbNnIPC", Name = @"__slot_UMEJ98bw6YYNXfMjbNnIPC")]
        public static string __slot_UMEJ98bw6YYNXfMjbNnIPC = @"ply";
        /// <summary>
        /// Upper bound on lines examined by one Comments call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426587u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"VwQA39pBQaPOX0efeVGPd2", Name = @"__slot_VwQA39pBQaPOX0efeVGPd2")]
        public static int __slot_VwQA39pBQaPOX0efeVGPd2 = 99;
        /// <summary>
        /// Upper bound on property lines examined by one ElementCount call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426752u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"GHPV0HFnJJ7Oer6No4HG61", Name = @"__slot_GHPV0HFnJJ7Oer6No4HG61")]
        public static int __slot_GHPV0HFnJJ7Oer6No4HG61 = 99;
        /// <summary>
        /// Property prefix; the trailing space is required for a line to count as a property.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426673u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"QnMz2xmO34LPpO2b3N2Mxk", Name = @"__slot_QnMz2xmO34LPpO2b3N2Mxk")]
        public static string __slot_QnMz2xmO34LPpO2b3N2Mxk = @"property ";
        /// <summary>
        /// Property type names in table order; positions must stay aligned with the byte size table
        /// below.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426834u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"TbKw0lAfDgOLWkEwthdEhc", Name = @"__slot_TbKw0lAfDgOLWkEwthdEhc")]
        public static global::VL.Lib.Collections.Spread<string> __slot_TbKw0lAfDgOLWkEwthdEhc = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<string>>(@"<Value xmlns=""property"">
  <Item xmlns="""">char</Item>
  <Item xmlns="""">uchar</Item>
  <Item xmlns="""">short</Item>
  <Item xmlns="""">ushort</Item>
  <Item xmlns="""">int</Item>
  <Item xmlns="""">uint</Item>
  <Item xmlns="""">float</Item>
  <Item xmlns="""">double</Item>
</Value>", true, @"Q9aa3k08RBtM2g5jhZpzwc", @"TbKw0lAfDgOLWkEwthdEhc");
        /// <summary>
        /// Type word that makes GetByteCount look up the count type instead.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426862u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"EoajeWWNmB5MNafJ5SF84Q", Name = @"__slot_EoajeWWNmB5MNafJ5SF84Q")]
        public static string __slot_EoajeWWNmB5MNafJ5SF84Q = @"list";
        /// <summary>
        /// Byte sizes aligned by position with the names above: char and uchar 1, short and ushort
        /// 2, int, uint and float 4, double 8.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426842u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"TOCnK5XY2gmNcWD2tTFyMB", Name = @"__slot_TOCnK5XY2gmNcWD2tTFyMB")]
        public static global::VL.Lib.Collections.Spread<int> __slot_TOCnK5XY2gmNcWD2tTFyMB = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<int>>(@"1, 1, 2, 2, 4, 4, 4, 8", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"TOCnK5XY2gmNcWD2tTFyMB");
        /// <summary>
        /// Substring looked for in the format line to mark the body as binary.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426893u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"TvgwnCAF4hXPTIbWex1oNm", Name = @"__slot_TvgwnCAF4hXPTIbWex1oNm")]
        public static string __slot_TvgwnCAF4hXPTIbWex1oNm = @"binary";
        /// <summary>
        /// Substring looked for in the format line; binary_little_endian and ascii formats leave
        /// big-endian false.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 426899u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"Tppa2c6UPIXMlxtKohOJN7", Name = @"__slot_Tppa2c6UPIXMlxtKohOJN7")]
        public static string __slot_Tppa2c6UPIXMlxtKohOJN7 = @"big_endian";
        /// <summary>
        /// Upper bound on start offsets tried when searching for end_header.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 427031u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"OkfDdvk74M1QVhwKa7cpEj", Name = @"__slot_OkfDdvk74M1QVhwKa7cpEj")]
        public static int __slot_OkfDdvk74M1QVhwKa7cpEj = 99999;
        /// <summary>
        /// Marker that ends the header; its ASCII byte length sets the window compared at each
        /// offset.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 427032u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"LFsaEFYHUWBOMOt1r2b5gc", Name = @"__slot_LFsaEFYHUWBOMOt1r2b5gc")]
        public static string __slot_LFsaEFYHUWBOMOt1r2b5gc = @"end_header";
        /// <summary>
        /// Carriage return byte, used to tell a CR LF line ending after the marker from a bare LF.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 427097u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"CLwkPrQYtg3NogSvFX9xFq", Name = @"__slot_CLwkPrQYtg3NogSvFX9xFq")]
        public static byte __slot_CLwkPrQYtg3NogSvFX9xFq = 13;
        [VL.Core.ElementAttribute(TracingId = 427107u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"MbjWQisilRpNqlVpuuudQU", Name = @"__slot_MbjWQisilRpNqlVpuuudQU")]
        public static string __slot_MbjWQisilRpNqlVpuuudQU = @"< distinguish unix and windows files";
        /// <summary>
        /// ASCII encoding used to turn the marker into bytes, which gives the window length.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 427035u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"E1v7KkktdaoLzetNa30Ihn", Name = @"Encoding", IsAutoGenerated = true)]
        public static global::VL.Lib.Text.Encodings __c_E1v7KkktdaoLzetNa30Ihn = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Text.Encodings>(@"ASCII", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"E1v7KkktdaoLzetNa30Ihn");
        /// <summary>
        /// ASCII encoding used to decode each candidate window before comparing it with the marker.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 427023u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"LIhbIKJW5eFPfSRLWJOZNT", Name = @"Encoding", IsAutoGenerated = true)]
        public static global::VL.Lib.Text.Encodings __c_LIhbIKJW5eFPfSRLWJOZNT = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Text.Encodings>(@"ASCII", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"LIhbIKJW5eFPfSRLWJOZNT");
    }
}
