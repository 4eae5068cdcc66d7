namespace _VL_IO_PLY_.IO.PLY.Internal
{
    public static class _Operations_
    {
        public static void ParseAsciiBody<T, AdM>(global::VL.Lib.Collections.Spread<string> Input_In, global::_VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R Header_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Reverse_Face_Winding_In, out global::System.Tuple<T, Stride.Core.Mathematics.BoundingBox, global::VL.Lib.Collections.Spread<int>> Output_Out) where AdM : struct, global::_VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<T>
        {
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<float>> vertexList = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Collections.Spread<float>>();
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>> faceList = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Collections.Spread<int>>();
            AdM adaptiveVertices = default(AdM);
            Header_In.Split(out bool isBigEndian, out int vertexCount, out global::VL.Lib.Collections.Spread<string> vertexTypes, out int vertexByteCount, out int faceCount, out int faceByteCount);
            _VL_Collections_.Collections.Spread._Operations_.Take<string>(Input_In, vertexCount, out global::VL.Lib.Collections.Spread<string> origLines);
            {
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::VL.Lib.Collections.Spread<float>> tmp1 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<float>>(vertexList, 16);


                try
                {
                    foreach (string vertexLine in global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(origLines))
                    {
                        global::VL.Lib.Collections.Spread<float> tmp2 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();
                        {
                            global::VL.Lib.Collections.Spread<string> tmp3 = default(global::VL.Lib.Collections.Spread<string>);
                            _CoreLibBasics_.Primitive.String._Operations_.Split_String(vertexLine, @" ", __c_M2B69OrfID6OhCf2mOssUA, ref tmp3);
                            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<float> tmp4 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<float>(tmp2, 16);


                            try
                            {
                                foreach (string vString in global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(tmp3))
                                {
                                    global::VL.Lib.Primitive.StringExtensions.TryParse(vString, out float tmp5);
                                    tmp4.Add(tmp5);
                                }
                            }
                            finally
                            {
                                tmp2 = tmp4.Commit();
                            }
                        }
                        tmp1.Add(tmp2);
                    }
                }
                finally
                {
                    vertexList = tmp1.Commit();
                }
            }
            _VL_Collections_.Collections.Spread._Operations_.Skip<string>(Input_In, vertexCount, out global::VL.Lib.Collections.Spread<string> faceLines);
            _VL_Collections_.Collections.Spread._Operations_.Take<string>(faceLines, faceCount, out global::VL.Lib.Collections.Spread<string> origFaceLines);
            {
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::VL.Lib.Collections.Spread<int>> tmp6 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<int>>(faceList, 16);


                try
                {
                    foreach (string faceLine in global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(origFaceLines))
                    {
                        global::VL.Lib.Collections.Spread<int> faceIndices = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
                        {
                            global::VL.Lib.Collections.Spread<string> tmp7 = default(global::VL.Lib.Collections.Spread<string>);
                            _CoreLibBasics_.Primitive.String._Operations_.Split_String(faceLine, @" ", __c_K6KAEFBQigJNGHX35aaJ6I, ref tmp7);
                            global::VL.Lib.Collections.Spread<string> tmp8 = default(global::VL.Lib.Collections.Spread<string>);
                            string indexCountString = default(string);
                            _VL_Collections_.Collections.Spread._Operations_.SplitFirst<string>(tmp7, @"", ref tmp8, ref indexCountString);
                            {
                                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> tmp9 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(faceIndices, 16);


                                try
                                {
                                    foreach (string vertexIndexString in global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(tmp8))
                                    {
                                        global::VL.Lib.Primitive.StringExtensions.TryParse(vertexIndexString, out int tmp10);
                                        tmp9.Add(tmp10);
                                    }
                                }
                                finally
                                {
                                    faceIndices = tmp9.Commit();
                                }
                            }
                            global::VL.Lib.Collections.Spread<int> reversedIndices = faceIndices;
                            if (Reverse_Face_Winding_In)
                            {
                                _VL_Collections_.Collections.Spread._Operations_.Reverse<int>(faceIndices, ref reversedIndices);
                            }
                            faceIndices = reversedIndices;
                        }
                        tmp6.Add(faceIndices);
                    }
                }
                finally
                {
                    faceList = tmp6.Commit();
                }
            }
            _VL_Collections_.Collections.Spread._Operations_.Flatten<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>>, int>(faceList, out global::VL.Lib.Collections.Spread<int> faceListID);
            adaptiveVertices.AsciiVertices(vertexList, out T vertices, out Stride.Core.Mathematics.BoundingBox boundingBox);
            _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced._Operations_.Tuple_Create<T, Stride.Core.Mathematics.BoundingBox, global::VL.Lib.Collections.Spread<int>>(vertices, boundingBox, faceListID, out Output_Out);
        }
        public static void ParseHeader(string Input_In, out bool Is_Binary_Out, out global::VL.Lib.Collections.Spread<string> Comments_Out, out global::VL.Lib.Collections.Spread<string> Object_Infos_Out, out global::_VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R Output_Out)
        {
            bool keepEmptyEntries = (bool)(false);
            _CoreLibBasics_.Primitive.String._Operations_.SplitToLines(Input_In, keepEmptyEntries, out global::VL.Lib.Collections.Spread<string> lines);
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
                Comments(formatLines, __slot_CsO4I5lzduWMWqcEqmFLRE, __slot_DrLcZdOj6D4P7wrUGz6aKD, out global::VL.Lib.Collections.Spread<string> commentLines, out global::VL.Lib.Collections.Spread<string> comments, out int commentOffset);
                Comments(commentLines, __slot_Lb8utm58OsxOFZgPWGqO1K, commentOffset, out global::VL.Lib.Collections.Spread<string> objInfoLines, out global::VL.Lib.Collections.Spread<string> objInfos, out int objInfoOffset);
                ElementCount(objInfoLines, __slot_LuPs1p0MARuNCEe88spIwZ, objInfoOffset, out global::VL.Lib.Collections.Spread<string> vertexLines, out vertexCount, out int vertexOffset, out vertexByteCount, out vertexTypes);
                ElementCount(vertexLines, __slot_R2O0U4HmBpPM89nt2YZWup, vertexOffset, out global::VL.Lib.Collections.Spread<string> faceLines, out faceCount, out int faceOffset, out faceByteCount, out global::VL.Lib.Collections.Spread<string> faceTypes);
                Is_Binary_Out = isBinary;
                isBigEndian = bigEndian;
                Comments_Out = comments;
                Object_Infos_Out = objInfos;
            }
            else
            {
                Is_Binary_Out = (bool)(false);
                isBigEndian = (bool)(false);
                Comments_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                Object_Infos_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                vertexCount = (int)(0);
                faceCount = (int)(0);
                vertexByteCount = (int)(0);
                vertexTypes = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                faceByteCount = (int)(0);
            }
            Output_Out = _VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R.Create(global::VL.Core.NodeContext.Default.CreateSubContext(@"Q9aa3k08RBtM2g5jhZpzwc", @"GGZh8XJoCV0LYYKlcdQSrQ", (uint)(426478)), isBigEndian, vertexCount, vertexTypes, vertexByteCount, faceCount, faceByteCount);
        }
        public static void MagicNumber(global::VL.Lib.Collections.Spread<string> Input_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out bool Result_Out)
        {
            string magic_number_str = (string)(__slot_UMEJ98bw6YYNXfMjbNnIPC);
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", (int)(0), out string firstLine);
            bool boolean_result = (bool)(firstLine == magic_number_str);
            Output_Out = Input_In;
            Result_Out = boolean_result;
        }
        public static void Comments(global::VL.Lib.Collections.Spread<string> Input_In, string Identifier_In, int Index_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out global::VL.Lib.Collections.Spread<string> Result_Out, out int Offset_Out)
        {
            global::VL.Lib.Collections.Spread<string> segmentList = default(global::VL.Lib.Collections.Spread<string>);
            global::VL.Lib.Collections.Spread<string> comment_list = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
            int max_comments = (int)(__slot_VwQA39pBQaPOX0efeVGPd2);
            int line_offset = (int)(Index_In);
            {
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> tmp18 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>(comment_list, 16);


                try
                {
                    for (int i = (int)(0); i < max_comments; i++)
                    {
                        _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", line_offset, out string line);
                        bool isComment = line.StartsWith(Identifier_In, global::System.StringComparison.CurrentCulture);
                        string comment = default(string);
                        if (isComment)
                        {
                            comment = line.Substring(Identifier_In.Length);
                            line_offset = (int)(global::VL.Lib.Primitive.Integer32Extensions.Inc(line_offset));
                        }
                        else
                        {
                            comment = (string)(@"");
                        }
                        tmp18.Add(comment);
                        if (!isComment)
                            break;
                    }
                }
                finally
                {
                    segmentList = tmp18.Commit();
                }
            }
            global::VL.Lib.Collections.Spread<string> result = default(global::VL.Lib.Collections.Spread<string>);
            _VL_Collections_.Collections.Spread._Operations_.SkipLast<string>(segmentList, (int)(1), ref result);
            Output_Out = Input_In;
            Result_Out = result;
            Offset_Out = (int)(line_offset);
        }
        public static void ElementCount(global::VL.Lib.Collections.Spread<string> Input_In, string Element_In, int Index_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out int Element_Count_Out, out int Offset_Out, out int Byte_Count_Out, out global::VL.Lib.Collections.Spread<string> Element_Types_Out)
        {
            {
                int num_lines = (int)(__slot_GHPV0HFnJJ7Oer6No4HG61);
                _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", Index_In, out string elementLine);
                string startswith = (string)((@"element " + Element_In) + @" ");
                if (elementLine.StartsWith(startswith, global::System.StringComparison.CurrentCulture))
                {
                    _CoreLibBasics_.Primitive.String._Operations_.Replace(elementLine, startswith, @"", out string countString);
                    global::VL.Lib.Primitive.StringExtensions.TryParse(countString, out int tmp19);
                    Element_Count_Out = tmp19;
                    int line_offset = (int)(global::VL.Lib.Primitive.Integer32Extensions.Inc(Index_In));
                    int byte_count = (int)(0);
                    global::VL.Lib.Collections.SpreadBuilder<string> element_types = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<string>();
                    global::VL.Lib.Collections.SpreadBuilder<string> element_typesProp = default(global::VL.Lib.Collections.SpreadBuilder<string>);
                    for (int i = (int)(0); i < num_lines; i++)
                    {
                        string startswith2 = (string)(__slot_QnMz2xmO34LPpO2b3N2Mxk);
                        _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", line_offset, out string propertyLine);
                        bool isProperty = propertyLine.StartsWith(startswith2, global::System.StringComparison.CurrentCulture);
                        if (isProperty)
                        {
                            global::VL.Lib.Collections.Spread<string> splittedValue = default(global::VL.Lib.Collections.Spread<string>);
                            _CoreLibBasics_.Primitive.String._Operations_.Split_String(propertyLine, @" ", global::System.StringSplitOptions.None, ref splittedValue);
                            _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(splittedValue, @"", 1, out string propertyType);
                            _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(splittedValue, @"", 2, out string indexCountType);
                            GetByteCount(propertyType, indexCountType, out int addByteCount);
                            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<string>(element_types, propertyType, ref element_typesProp);
                            element_types = element_typesProp;
                            byte_count = (int)(addByteCount + byte_count);
                            line_offset = (int)(global::VL.Lib.Primitive.Integer32Extensions.Inc(line_offset));
                        }
                        if (!isProperty)
                            break;
                    }
                    global::VL.Lib.Collections.SpreadBuilder<string> typesBuilder = default(global::VL.Lib.Collections.SpreadBuilder<string>);
                    global::VL.Lib.Collections.Spread<string> typesSpread = default(global::VL.Lib.Collections.Spread<string>);
                    _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<string>(element_types, ref typesBuilder, ref typesSpread);
                    Element_Types_Out = typesSpread;
                    Byte_Count_Out = byte_count;
                    Offset_Out = (int)(line_offset);
                }
                else
                {
                    Element_Count_Out = (int)(0);
                    Offset_Out = (int)(Index_In);
                    Byte_Count_Out = (int)(0);
                    Element_Types_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
                }
            }
            Output_Out = Input_In;
        }
        public static void GetByteCount(string Property_Type_In, string IndexCount_Type_In, out int Result_Out)
        {
            global::VL.Lib.Collections.Spread<string> supportedTypes = (__slot_TbKw0lAfDgOLWkEwthdEhc);
            string listType = (string)(__slot_EoajeWWNmB5MNafJ5SF84Q);
            global::VL.Lib.Collections.Spread<int> byteCounts = (__slot_TOCnK5XY2gmNcWD2tTFyMB);
            _VL_Collections_.Collections.Spread._Operations_.IndexOf<string>(supportedTypes, Property_Type_In, out int indexA);
            int isList = (int)(global::System.Convert.ToInt32(Property_Type_In == listType));
            _VL_Collections_.Collections.Spread._Operations_.IndexOf<string>(supportedTypes, IndexCount_Type_In, out int index);
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> tmp20 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>((global::VL.Lib.Collections.Spread<int>)null, 2);
            tmp20.Add(indexA);
            tmp20.Add(index);
            global::VL.Lib.Collections.Spread<int> indices = tmp20.Commit();
            _CoreLibBasics_.Control._Operations_.Switch<int, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(isList, indices, out int response_selectedValueSwitch);
            {
                int startIndex = (int)(0);
                _VL_Collections_.Collections.Spread._Operations_.GetSlice<int>(byteCounts, (int)(startIndex), (int)(response_selectedValueSwitch), out int byteCount);
                Result_Out = byteCount;
            }
        }
        public static void Format(global::VL.Lib.Collections.Spread<string> Input_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out bool Is_Binary_Out, out bool Is_Big_Endian_Out)
        {
            {
                string format = (string)(__slot_TvgwnCAF4hXPTIbWex1oNm);
                string endianess = (string)(__slot_Tppa2c6UPIXMlxtKohOJN7);
                _VL_Collections_.Collections.Spread._Operations_.GetSlice<string>(Input_In, @"", (int)(1), out string formatLine);
                bool has_format = (bool)(formatLine.Contains(format));
                bool has_endianess = (bool)(formatLine.Contains(endianess));
                Output_Out = Input_In;
                Is_Binary_Out = has_format;
                Is_Big_Endian_Out = has_endianess;
            }
        }
        public static void ParseBinaryBody<T, AdM>(global::VL.Lib.Collections.Spread<byte> Input_In, global::_VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R Header_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Reverse_Face_Winding_In, out global::System.Tuple<T, Stride.Core.Mathematics.BoundingBox, global::VL.Lib.Collections.Spread<int>> Output_Out) where AdM : struct, global::_VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<T>
        {
            AdM adaptiveVertices = default(AdM);
            Header_In.Split(out bool isBigEndian, out int vertexCount, out global::VL.Lib.Collections.Spread<string> vertexTypes, out int vertexByteCount, out int faceCount, out int faceByteCount);
            adaptiveVertices.BinaryVertices(Input_In, vertexCount, isBigEndian, vertexTypes, vertexByteCount, out T verticesResp, out Stride.Core.Mathematics.BoundingBox boundingBoxResp);
            {
                var offset = (int)(vertexCount * vertexByteCount);
                _VL_Collections_.Collections.Spread._Operations_.Skip<byte>(Input_In, offset, out global::VL.Lib.Collections.Spread<byte> facesData);
                BinaryFaces_UChar_Int(facesData, faceCount, isBigEndian, Reverse_Face_Winding_In, out global::VL.Lib.Collections.Spread<int> faces_list_index);
                _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced._Operations_.Tuple_Create<T, Stride.Core.Mathematics.BoundingBox, global::VL.Lib.Collections.Spread<int>>(verticesResp, boundingBoxResp, faces_list_index, out Output_Out);
            }
        }
        public static void ReadHeader(global::VL.Lib.Collections.Spread<byte> Input_In, out string Result_Out, out int Byte_Count_Out)
        {
            global::VL.Lib.Collections.Spread<int> segment = null;
            {
                int maxBytes = (int)(__slot_OkfDdvk74M1QVhwKa7cpEj);
                string end_header = (string)(__slot_LFsaEFYHUWBOMOt1r2b5gc);
                byte bDiffer = (byte)(__slot_CLwkPrQYtg3NogSvFX9xFq);
                _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Length<byte>(global::VL.Lib.Primitive.StringExtensions.ToBytes(end_header, __c_E1v7KkktdaoLzetNa30Ihn), out byte[] endHeaderBytes, out int endHeaderMAGICNumber_length);
                global::System.Collections.Generic.IEnumerable<byte> input = Input_In;
                int index_end_header = (int)(0);
                global::System.Collections.Generic.IEnumerable<byte> tmp24 = default(global::System.Collections.Generic.IEnumerable<byte>);
                for (int i = (int)(0); i < maxBytes; i++)
                {
                    _VL_Collections_.Collections.Sequence._Operations_.Skip<byte>(input, i, ref tmp24);
                    _VL_Collections_.Collections.Sequence._Operations_.Take<byte>(tmp24, endHeaderMAGICNumber_length, out global::System.Collections.Generic.IEnumerable<byte> candidate);
                    bool found = global::VL.Lib.Primitive.StringExtensions.FromBytes(candidate, __c_LIhbIKJW5eFPfSRLWJOZNT) == end_header;
                    index_end_header = i;
                    if (found)
                        break;
                }
                int index_end_header2 = (int)(index_end_header + endHeaderMAGICNumber_length);
                _VL_Collections_.Collections.Spread._Operations_.GetItem<byte>(Input_In, index_end_header2, out byte indexEndHeaderDiffer_byte_value);
                int isWindowsLineEnd = (int)(global::System.Convert.ToInt32(indexEndHeaderDiffer_byte_value == bDiffer));
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> tmp25 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(segment, 2);
                tmp25.Add(1);
                tmp25.Add(2);
                global::VL.Lib.Collections.Spread<int> lineEndLengths = tmp25.Commit();
                _CoreLibBasics_.Control._Operations_.Switch<int, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(isWindowsLineEnd, lineEndLengths, out int segmentFor);
                int byteCount = (int)(index_end_header2 + segmentFor);
                _VL_Collections_.Collections.Sequence._Operations_.Take<byte>((global::System.Collections.Generic.IEnumerable<byte>)Input_In, byteCount, out global::System.Collections.Generic.IEnumerable<byte> headerBytes);
                global::VL.Lib.Text.Encodings defaultEncoding = _CoreLibBasics_.Text.Encodings._Operations_.CreateDefault();
                string utfResult = global::VL.Lib.Primitive.StringExtensions.FromBytes(headerBytes, defaultEncoding);
                Result_Out = utfResult;
                Byte_Count_Out = byteCount;
            }
        }
        public static void BinaryFaces_UChar_Int([VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"0, 0, 0, 0", false)] global::VL.Lib.Collections.Spread<byte> Input_In, int Count_In, bool Input_Is_Big_Endian_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Reverse_Face_Winding_In, out global::VL.Lib.Collections.Spread<int> Output_Out)
        {
            {
                global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>> output = (global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>>)(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Collections.Spread<int>>());
                {
                    var lastOffset = (int)(0);
                    global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::VL.Lib.Collections.Spread<int>> tmp26 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<int>>(output, 16);


                    try
                    {
                        for (int i = (int)(0); i < Count_In; i++)
                        {
                            var tempA = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
                            _VL_Collections_.Collections.Spread._Operations_.GetItem<byte>(Input_In, lastOffset, out byte indexCount);
                            int offset2 = (int)(VL.Lib.Primitive.Integer32Extensions.Inc((int)(lastOffset)));
                            int loopCounter = (int)(indexCount);
                            {
                                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<int> tmp27 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(tempA, 16);


                                try
                                {
                                    for (int j = (int)(0); j < loopCounter; j++)
                                    {
                                        int vertex_index = (int)(VL.Lib.Primitive.BinaryUtils.ToInt32(Input_In, offset2, Input_Is_Big_Endian_In));
                                        int sizeLoopCounter = (int)(4);
                                        tmp27.Add(vertex_index);
                                        offset2 = (int)(offset2 + sizeLoopCounter);
                                    }
                                }
                                finally
                                {
                                    tempA = tmp27.Commit();
                                }
                            }
                            global::VL.Lib.Collections.Spread<int> reversedA = tempA;
                            if (Reverse_Face_Winding_In)
                            {
                                _VL_Collections_.Collections.Spread._Operations_.Reverse<int>(tempA, ref reversedA);
                            }
                            tmp26.Add(reversedA);
                            lastOffset = (int)(offset2);
                        }
                    }
                    finally
                    {
                        output = tmp26.Commit();
                    }
                }
                _VL_Collections_.Collections.Spread._Operations_.Flatten<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<int>>, int>(output, out global::VL.Lib.Collections.Spread<int> flatOutput);
                Output_Out = flatOutput;
            }
        }
        [VL.Core.ElementAttribute(TracingId = 426233u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"M2B69OrfID6OhCf2mOssUA", Name = @"Options", IsAutoGenerated = true)]
        public static global::System.StringSplitOptions __c_M2B69OrfID6OhCf2mOssUA = global::VL.Core.CompilationHelper.Deserialize<global::System.StringSplitOptions>(@"RemoveEmptyEntries", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"M2B69OrfID6OhCf2mOssUA");
        [VL.Core.ElementAttribute(TracingId = 426275u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"K6KAEFBQigJNGHX35aaJ6I", Name = @"Options", IsAutoGenerated = true)]
        public static global::System.StringSplitOptions __c_K6KAEFBQigJNGHX35aaJ6I = global::VL.Core.CompilationHelper.Deserialize<global::System.StringSplitOptions>(@"RemoveEmptyEntries", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"K6KAEFBQigJNGHX35aaJ6I");
        [VL.Core.ElementAttribute(TracingId = 426437u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"CsO4I5lzduWMWqcEqmFLRE", Name = @"__slot_CsO4I5lzduWMWqcEqmFLRE")]
        public static string __slot_CsO4I5lzduWMWqcEqmFLRE = @"comment ";
        [VL.Core.ElementAttribute(TracingId = 426429u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"DrLcZdOj6D4P7wrUGz6aKD", Name = @"__slot_DrLcZdOj6D4P7wrUGz6aKD")]
        public static int __slot_DrLcZdOj6D4P7wrUGz6aKD = (int)(2);
        [VL.Core.ElementAttribute(TracingId = 426438u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"Lb8utm58OsxOFZgPWGqO1K", Name = @"__slot_Lb8utm58OsxOFZgPWGqO1K")]
        public static string __slot_Lb8utm58OsxOFZgPWGqO1K = @"obj_info ";
        [VL.Core.ElementAttribute(TracingId = 426413u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"LuPs1p0MARuNCEe88spIwZ", Name = @"__slot_LuPs1p0MARuNCEe88spIwZ")]
        public static string __slot_LuPs1p0MARuNCEe88spIwZ = @"vertex";
        [VL.Core.ElementAttribute(TracingId = 426423u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"R2O0U4HmBpPM89nt2YZWup", Name = @"__slot_R2O0U4HmBpPM89nt2YZWup")]
        public static string __slot_R2O0U4HmBpPM89nt2YZWup = @"face";
        [VL.Core.ElementAttribute(TracingId = 426522u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"UMEJ98bw6YYNXfMjbNnIPC", Name = @"__slot_UMEJ98bw6YYNXfMjbNnIPC")]
        public static string __slot_UMEJ98bw6YYNXfMjbNnIPC = @"ply";
        [VL.Core.ElementAttribute(TracingId = 426587u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"VwQA39pBQaPOX0efeVGPd2", Name = @"__slot_VwQA39pBQaPOX0efeVGPd2")]
        public static int __slot_VwQA39pBQaPOX0efeVGPd2 = (int)(99);
        [VL.Core.ElementAttribute(TracingId = 426752u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"GHPV0HFnJJ7Oer6No4HG61", Name = @"__slot_GHPV0HFnJJ7Oer6No4HG61")]
        public static int __slot_GHPV0HFnJJ7Oer6No4HG61 = (int)(99);
        [VL.Core.ElementAttribute(TracingId = 426673u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"QnMz2xmO34LPpO2b3N2Mxk", Name = @"__slot_QnMz2xmO34LPpO2b3N2Mxk")]
        public static string __slot_QnMz2xmO34LPpO2b3N2Mxk = @"property ";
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
        [VL.Core.ElementAttribute(TracingId = 426862u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"EoajeWWNmB5MNafJ5SF84Q", Name = @"__slot_EoajeWWNmB5MNafJ5SF84Q")]
        public static string __slot_EoajeWWNmB5MNafJ5SF84Q = @"list";
        [VL.Core.ElementAttribute(TracingId = 426842u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"TOCnK5XY2gmNcWD2tTFyMB", Name = @"__slot_TOCnK5XY2gmNcWD2tTFyMB")]
        public static global::VL.Lib.Collections.Spread<int> __slot_TOCnK5XY2gmNcWD2tTFyMB = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<int>>(@"1, 1, 2, 2, 4, 4, 4, 8", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"TOCnK5XY2gmNcWD2tTFyMB");
        [VL.Core.ElementAttribute(TracingId = 426893u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"TvgwnCAF4hXPTIbWex1oNm", Name = @"__slot_TvgwnCAF4hXPTIbWex1oNm")]
        public static string __slot_TvgwnCAF4hXPTIbWex1oNm = @"binary";
        [VL.Core.ElementAttribute(TracingId = 426899u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"Tppa2c6UPIXMlxtKohOJN7", Name = @"__slot_Tppa2c6UPIXMlxtKohOJN7")]
        public static string __slot_Tppa2c6UPIXMlxtKohOJN7 = @"big_endian";
        [VL.Core.ElementAttribute(TracingId = 427031u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"OkfDdvk74M1QVhwKa7cpEj", Name = @"__slot_OkfDdvk74M1QVhwKa7cpEj")]
        public static int __slot_OkfDdvk74M1QVhwKa7cpEj = (int)(99999);
        [VL.Core.ElementAttribute(TracingId = 427032u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"LFsaEFYHUWBOMOt1r2b5gc", Name = @"__slot_LFsaEFYHUWBOMOt1r2b5gc")]
        public static string __slot_LFsaEFYHUWBOMOt1r2b5gc = @"end_header";
        [VL.Core.ElementAttribute(TracingId = 427097u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"CLwkPrQYtg3NogSvFX9xFq", Name = @"__slot_CLwkPrQYtg3NogSvFX9xFq")]
        public static byte __slot_CLwkPrQYtg3NogSvFX9xFq = (byte)(13);
        [VL.Core.ElementAttribute(TracingId = 427107u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"MbjWQisilRpNqlVpuuudQU", Name = @"__slot_MbjWQisilRpNqlVpuuudQU")]
        public static string __slot_MbjWQisilRpNqlVpuuudQU = @"< distinguish unix and windows files";
        [VL.Core.ElementAttribute(TracingId = 427035u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"E1v7KkktdaoLzetNa30Ihn", Name = @"Encoding", IsAutoGenerated = true)]
        public static global::VL.Lib.Text.Encodings __c_E1v7KkktdaoLzetNa30Ihn = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Text.Encodings>(@"ASCII", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"E1v7KkktdaoLzetNa30Ihn");
        [VL.Core.ElementAttribute(TracingId = 427023u, DocumentId = @"Q9aa3k08RBtM2g5jhZpzwc", PersistentId = @"LIhbIKJW5eFPfSRLWJOZNT", Name = @"Encoding", IsAutoGenerated = true)]
        public static global::VL.Lib.Text.Encodings __c_LIhbIKJW5eFPfSRLWJOZNT = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Text.Encodings>(@"ASCII", false, @"Q9aa3k08RBtM2g5jhZpzwc", @"LIhbIKJW5eFPfSRLWJOZNT");
    }
}
