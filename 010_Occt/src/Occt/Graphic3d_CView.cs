/*
 * Managed wrappers for two native OCCT transient types, each of which passes its pointer up to the
 * base wrapper constructor. Their DownCast methods turn a native pointer into the most derived
 * registered wrapper. They look up subclasses of the current type in
 * Standard_Transient.classTree.subclassMap, call each subclass's public static DownCast through
 * reflection, and return the first non-null result. If no subclass returns a wrapper, they wrap
 * the pointer as the type itself.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
#pragma warning disable 108

namespace Occt
{
    public class Graphic3d_CView : Graphic3d_DataStructureManager
    {
        public unsafe Graphic3d_CView(global::Graphic3d_CView* instance):
            base((global::Graphic3d_DataStructureManager*) instance)
        {
        }

        public Graphic3d_CView(NativeInit.InitMode init):base(init)
        {            
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // The descriptor comes from Module1.bqbe and is converted to a managed
                // Standard_Type by Module1._ToNET.
                return Module1._ToNET(Module1.bqbe());
            }
        }
        
        public static unsafe Graphic3d_CView DownCast(global::Graphic3d_CView* val)
        {
            // A null pointer gives null rather than an empty wrapper.
            if (val == null)
                return null;                          
            Type type = typeof(Graphic3d_CView);            
            if(Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {                
                object obj;
                foreach(var cls in Standard_Transient.classTree.subclassMap[type])
                {      
                    // The pointer is passed as an IntPtr so that the call binds to the IntPtr
                    // overload. Subclasses are tried in their registered order, and the first one
                    // that returns a wrapper wins.
                    obj = cls.InvokeMember("DownCast", 
                    System.Reflection.BindingFlags.InvokeMethod |
                    System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, 
                    null, null, new object[]{new IntPtr(val)});
                    if(obj != null)
                        return (Graphic3d_CView)obj;                                           
                }
            }            
            // Reached when no subclass is registered or none accepted the pointer, so the pointer
            // is wrapped as this type.
            return new Graphic3d_CView(val);                            
        }

        public static unsafe Graphic3d_CView DownCast(IntPtr val)        
        {
            // IntPtr.Zero becomes a null pointer, so it also yields null.
            return DownCast((global::Graphic3d_CView*)val.ToPointer());
        }        
    }
    public class NCollection_BaseAllocator : Standard_Transient
    {
        public unsafe NCollection_BaseAllocator(global::NCollection_BaseAllocator* instance):
            base((global::Standard_Transient*) instance)
        {
        }

        public NCollection_BaseAllocator(NativeInit.InitMode init):base(init)
        {            
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Follows the same pattern as Graphic3d_CView, but takes Module1.bqba as the
                // source.
                return Module1._ToNET(Module1.bqba());
            }
        }
        
        public static unsafe NCollection_BaseAllocator DownCast(global::NCollection_BaseAllocator* val)
        {
            if (val == null)
                return null;                          
            Type type = typeof(NCollection_BaseAllocator);            
            if(Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {                
                object obj;
                foreach(var cls in Standard_Transient.classTree.subclassMap[type])
                {      
                    obj = cls.InvokeMember("DownCast", 
                    System.Reflection.BindingFlags.InvokeMethod |
                    System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, 
                    null, null, new object[]{new IntPtr(val)});
                    if(obj != null)
                        return (NCollection_BaseAllocator)obj;                                           
                }
            }            
            return new NCollection_BaseAllocator(val);                            
        }

        public static unsafe NCollection_BaseAllocator DownCast(IntPtr val)        
        {
            return DownCast((global::NCollection_BaseAllocator*)val.ToPointer());
        }
    }


}
