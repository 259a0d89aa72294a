/*
 * Exposes a native DBRep_Edge as a Standard_Transient wrapper with two fields read in place: an
 * edge at byte offset 8 and a color at byte offset 20 of the object that Transient points to. The
 * getters build wrappers over those addresses rather than copies. The Edge setter hands the field
 * address and the new value to Module1.aqmb. DownCast resolves the most specific registered
 * managed type before falling back to DBRep_Edge itself.
 */
namespace Occt {
    /// <summary>
    /// apparent topology
    /// </summary>
    /// <remarks><para>标准类型:NCollection_Lockless&lt;25&gt;</para></remarks>
    public partial class DBRep_Edge : Standard_Transient {
        /// <summary>
        /// C++类的实例构造
        /// </summary>
        /// <param name="instance">C++实例指针</param>
        public unsafe DBRep_Edge( global::DBRep_Edge* instance ): base((global::Standard_Transient*)(instance)) {}
        /// <summary>
        /// 无初始化构造
        /// </summary>
        /// <param name="init">构造函数选择参数</param>
        public DBRep_Edge(NativeHandles.NativeInit.InitMode init) :base(init) {}


        /// <summary>
        //获取类型描述符
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.buzt());
            }
        }

        /// <summary>
        /// 向下转换
        /// </summary>
        static public unsafe DBRep_Edge DownCast(global::DBRep_Edge* val) {
            if ( val == null ) return null;

            System.Type thistype = typeof(DBRep_Edge);
            // With no registered subclasses the loop is skipped and the pointer is wrapped as
            // DBRep_Edge.
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(thistype)) {
                foreach (System.Type itype in Occt.Standard_Transient.classTree.subclassMap[thistype]) {

                    object[] paramets = new object[1];
                    paramets[0] = new System.IntPtr(val);
                    object res = itype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args:paramets);
                    if ( res != null) return (DBRep_Edge)res;
                }
            }
            return new DBRep_Edge(val);
        }

        /// <summary>
        /// 向下转换
        /// </summary>
        static public unsafe DBRep_Edge DownCast(System.IntPtr val) {
            return DownCast((global::DBRep_Edge*)val.ToPointer());
        }

        #region data mambers

        /// <summary>
        /// Return the edge.
        /// </summary>
        public unsafe TopoDS_Edge Edge {
            // The returned TopoDS_Edge points inside this object, so it reflects later changes to
            // the field and is valid only while this DBRep_Edge's native object lives.
            get { TopoDS_Edge val = new TopoDS_Edge((global::TopoDS_Edge*)((byte*)Transient + 8), false); System.GC.KeepAlive(this); return val;}
            set {
                global::DBRep_Edge* instance = this.Transient;
                // A null value throws before any native memory is touched.
                if (object.ReferenceEquals(value, null)) {throw new System.NullReferenceException();}
                global::TopoDS_Edge* val = value.NativeInstance;
                // The field and the source are both passed as TopoDS_Shape pointers, the base type
                // of the edge.
                Module1.aqmb((global::TopoDS_Shape*)((byte*)instance + 8), (global::TopoDS_Shape*)val);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Return the color.
        /// </summary>
        public unsafe Draw_Color Color {
            // There is no setter; the Draw_Color wrapper views offset 20 directly.
            get { Draw_Color val = new Draw_Color((global::Draw_Color*)((byte*)Transient + 20), false); System.GC.KeepAlive(this); return val;}
        }
        #endregion
    }
}
