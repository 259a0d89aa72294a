using System;
using System.Runtime.InteropServices;
using NativeHandles;


namespace Occt
{
    ///<summary>
    ///Checks topology of a triangulation.
    ///1. For each face checks presence of self-intersected 
    ///   (free) edges. 
    ///<br></br>2. For each face checks for nodes belonging 
    ///   to the mesh but not used by any triangles.
    ///<br></br>3. For co-bounding faces checks possible 
    ///   problems with consistency of edges in the mesh. 
    ///<br></br>4. Checks presence of small triangles.
    ///The result of Perform(), NbFacesWithFL() and NbFreeLinks() are used to recognize at what face free links appear.
    ///The result of Perform(), NbCrossFaceErrors() and GetAsyncEdgeNum() are used to recognize some special cases of bad connectivity of triangles.
    ///The result of Perform(), NbFreeNodes() and GetFreeNodeNum() are used to recognize free nodes in faces.
    ///The result of Perform(), NbSmallTriangles() and GetSmallTriangle() are used to recognize small triangles.
    ///</summary>
	public unsafe partial class MeshTest_CheckTopology : NativeHandles.OwnedCheckTopologyHandle
	{
		public static unsafe global::MeshTest_CheckTopology* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			global::MeshTest_CheckTopology* ret = (global::MeshTest_CheckTopology*)instancePtr.ToPointer();
			return ret;
		}


		public static unsafe MeshTest_CheckTopology Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero pointer yields null instead of a wrapper.
			return instance == IntPtr.Zero ? null : new MeshTest_CheckTopology((global::MeshTest_CheckTopology*)instance.ToPointer(), deleteOnFinalize);
		}


		public static unsafe MeshTest_CheckTopology Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new MeshTest_CheckTopology((global::MeshTest_CheckTopology*)instance.ToPointer());
		}

		#region ICloneable 成员
        /// <summary>
        /// 开发者重载复制函数
        /// </summary>
        /// <returns>对象</returns>
        public override unsafe object Clone()
		{
			// The clone shares the pointer but does not own it.
			return new MeshTest_CheckTopology(this.NativeInstance, false);
		}
		#endregion


        /// <summary>
        /// Performs the checking of topology of a triangulation.
        /// </summary>
        /// <param name="di">Draw_Interpretor parameter</param>
		public unsafe void Perform(Draw_Interpretor di)
		{
			global::MeshTest_CheckTopology* instance = this.NativeInstance;
			global::Draw_Interpretor* di_ref;
			// A null interpreter is rejected before any native call.
			if (object.ReferenceEquals(di, null))
			{
				throw new NullReferenceException();
			}
			else
			{
				di_ref = di.NativeInstance;
			}
			Occt.Module1.byor(instance, di_ref);
			GC.KeepAlive(this);
		}
		/// <Summary>
		/// Returns number of faces containing free links.
		/// </Summary>
		public unsafe int NbFacesWithFL
		{
            get
            {
                // Reads a count straight from the native object at byte offset 32, so it is only
                // meaningful after Perform and breaks if the native layout changes.
                int ret = *(int*)((byte*)this.NativeInstance + 32);
                GC.KeepAlive(this);
                return ret;
            }
		}

		public unsafe int GetFaceNumWithFL(int theIndex)
		{
            // theIndex is passed unchecked to the native index table at offset 12; its valid range
            // is set by the native side.
            int ret = *Occt.Module1.byon((global::FaceLinkIndexTable*)((byte*)this.NativeInstance + 12), theIndex);
            GC.KeepAlive(this);
            return ret;
		}

		/// <Summary>
		/// Number of free links for specified face.
		/// </Summary>
		public unsafe int NbFreeLinks(int theIndex)
		{
			global::MeshTest_CheckTopology* instance = this.NativeInstance;
			int ret = Occt.Module1.bgnx(instance, theIndex);
			GC.KeepAlive(this);
			return ret;
		}

		/// <Summary>
		/// 返回两个面上的边不一致的次数  为了检查连通性的工作问题
		/// Returns number of incompatibilities between triangle indices in the mesh
		/// and triangle indices in algorithm internal data.
		/// </Summary>
		public unsafe int NbCrossFaceErrors
		{
            get
            {
                // Reads the count at byte offset 96; this depends on the native field layout.
                int ret = *(int*)((byte*)this.NativeInstance + 96);
                GC.KeepAlive(this);
                return ret;
            }
		}

		/// <Summary>
		/// 返回出问题的三角形重边的数量  如果发现共用的边 发现两个不一样的情况为异常的情况
		/// Returns number of edges, which were found in wrong sequence.
		/// </Summary>
		public unsafe int NbAsyncEdges
		{
            get
            {
                // Reads the count at byte offset 124; valid indices for GetAsyncEdgeNum follow
                // from it.
                int ret = *(int*)((byte*)this.NativeInstance + 124);
                GC.KeepAlive(this);
                return ret;
            }
		}

		public unsafe int GetAsyncEdgeNum(int theIndex)
		{
            // Indexes the native array at offset 100; the index is not checked on the managed
            // side.
            int ret = *Occt.Module1.bpup((global::IndexArray*)((byte*)this.NativeInstance + 100), theIndex);
            GC.KeepAlive(this);
            return ret;
		}

		public unsafe int NbFreeNodes
		{
            get
            {
                // Reads the count at byte offset 152; this depends on the native field layout.
                int ret = *(int*)((byte*)this.NativeInstance + 152);
                GC.KeepAlive(this);
                return ret;
            }
		}

		public unsafe void GetFreeNodeNum(int theIndex, out int theFaceNum, out int theNodeNum)
		{
			global::MeshTest_CheckTopology* instance = this.NativeInstance;
            // The face numbers (offset 128) and node numbers (offset 156) are separate arrays read
            // at the same index, so entry i of each describes the same free node.
            int* fn_ref = Occt.Module1.bpup((global::IndexArray*)((byte*)instance + 128), theIndex);
			theFaceNum = *fn_ref;
			int* nn_ref = Occt.Module1.bpup((global::IndexArray*)((byte*)instance + 156), theIndex);
			theNodeNum = *nn_ref;
			GC.KeepAlive(this);
		}

		public unsafe int NbSmallTriangles
		{
            get
            {
                int ret = *(int*)((byte*)this.NativeInstance + 208);
                GC.KeepAlive(this);
                return ret;
            }
		}

		public unsafe void GetSmallTriangle(int theIndex, out int theFaceNum, out int theNodeNum)
		{
			global::MeshTest_CheckTopology* instance = this.NativeInstance;
            // The face numbers (offset 184) and node numbers (offset 212) are separate arrays
            // indexed together by theIndex.
            int* fn_ref = Occt.Module1.bpup((global::IndexArray*)((byte*)instance + 184), theIndex);
			theFaceNum = *fn_ref;
			int* nn_ref = Occt.Module1.bpup((global::IndexArray*)((byte*)instance + 212), theIndex);
			theNodeNum = *nn_ref;
			GC.KeepAlive(this);
		}


	}
}
