/*
 * Declares generic contracts that turn vertex data, either float rows or raw bytes, into an output
 * of type T plus a bounding box.
 */
using System;
using VL.Core;

namespace _VL_IO_PLY_.IO.PLY.Internal
{
	public interface IAdaptiveAsciiVertices<T>
	{
		void AsciiVertices(VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<Single>> Input_In, out T Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out);
	}
	public interface IAdaptiveBinaryVertices<T>
	{
		/// <summary>
		/// Binary input also needs the count, byte order, element types and bytes per vertex to be
		/// decoded.
		/// </summary>
		void BinaryVertices(
			VL.Lib.Collections.Spread<Byte> Input_In,
			Int32 Count_In,
			Boolean Input_Is_Big_Endian_In,
			VL.Lib.Collections.Spread<String> Vertex_Element_Types_In,
			Int32 Vertex_Byte_Count_In,
			out T Output_Out,
			out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out);
	}
}
