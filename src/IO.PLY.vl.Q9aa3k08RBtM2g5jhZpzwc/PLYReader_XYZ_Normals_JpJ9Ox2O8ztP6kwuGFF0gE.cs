using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Reactive;
using VL.Core.CompilerServices;

#pragma warning disable CS0169
#pragma warning disable CS0108
#pragma warning disable CS9113

namespace _VL_IO_PLY_.IO.PLY
{
   public abstract class PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram : VL.Core.VLObjectProgram<PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE>
   {
      public abstract PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __Create__(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self , VL.Core.NodeContext Node_Context);
      public abstract PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE Update(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self , VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Reverse_Face_Winding_In, bool Read_In, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Points_Out, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Normals_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<System.Int32> Faces_Out, out VL.Lib.Collections.Spread<System.String> Comments_Out, out VL.Lib.Collections.Spread<System.String> Object_Infos_Out, out bool On_Completed_Out);
      public abstract PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __CreateDefault__(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self);
      public abstract void Dispose(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self);
      public abstract VL.Core.IVLObject __With__(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self, System.Collections.Generic.IReadOnlyDictionary<string, object> values);
   }
}
