/*
 * Wraps a native interactive shape and converts between integer selection modes and kinds of
 * topological shape. SelectionType and SelectionMode are pure static mappings that invert each
 * other for modes 0 to 8. Mode 0 is the whole shape, and modes 1 through 8 are vertex, edge, wire,
 * face, shell, solid, compsolid and compound. DownCast finds a registered subclass wrapper for a
 * raw pointer by reflection.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    
    public unsafe class AIS_Shape : AIS_InteractiveObject
    {
        
        public AIS_Shape(global::AIS_Shape* instance) : 
                base(((global::AIS_InteractiveObject*)(instance)))
        {
        }
        
        public AIS_Shape(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqnz());
            }
        }
        
        /// <summary>
        /// Null yields null. Each registered subclass type's static DownCast is invoked by
        /// reflection with the pointer as an IntPtr, and the first non-null result is returned;
        /// otherwise a plain AIS_Shape wrapper is made.
        /// </summary>
        public static new AIS_Shape DownCast(global::AIS_Shape* val)
        {
            if ((val == null))
            {
                return null;
            }
            object _result;
            object[] _args;
            System.Type _type = typeof(AIS_Shape);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                IntPtr _ptrArg;
                foreach(System.Type enumType in Standard_Transient.classTree.subclassMap[_type])
                {
                    _args = new object[1];
                    _ptrArg = new System.IntPtr(val);
                    _args[0] = _ptrArg;
                    _result = enumType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, _args);
                    if ((_result != null))
                    {
                        return ((AIS_Shape)(_result));
                    }
                }
            }
            return new AIS_Shape(val);
        }
        
        public static new AIS_Shape DownCast(global::System.IntPtr val)
        {
            return AIS_Shape.DownCast(((global::AIS_Shape*)(val.ToPointer())));
        }
        
        /// <summary>
        /// Example: SelectionType(4) returns TopAbs_FACE, and SelectionMode(TopAbs_FACE) returns 4.
        /// Any value outside 0 to 8, such as 9 or -1, falls to the default and returns
        /// TopAbs_SHAPE, so mapping 9 there and back gives 0, not 9.
        /// </summary>
        public static TopAbs_ShapeEnum SelectionType(int theSelMode)
        {
            // Holds the native enum value, which the switch fills in before the cast to the
            // managed enum at the end.
            global::TopAbs_ShapeEnum _result;
            switch (theSelMode)
            {
                case 0:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_SHAPE;
                        break;
                    }
                case 1:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_VERTEX;
                        break;
                    }
                case 2:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_EDGE;
                        break;
                    }
                case 3:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_WIRE;
                        break;
                    }
                case 4:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_FACE;
                        break;
                    }
                case 5:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_SHELL;
                        break;
                    }
                case 6:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_SOLID;
                        break;
                    }
                case 7:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_COMPSOLID;
                        break;
                    }
                case 8:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_COMPOUND;
                        break;
                    }
                // Negative modes also land here, and an unknown mode raises no exception.
                default:
                    {
                        _result = global::TopAbs_ShapeEnum.TopAbs_SHAPE;
                        break;
                    }
            }
            // The cast keeps the numeric value, so the managed TopAbs_ShapeEnum must number its
            // members exactly as the native enum does for the right member to come out.
            return ((TopAbs_ShapeEnum)(_result));
        }
        
        /// <summary>
        /// This is the inverse of SelectionType: COMPOUND gives 8, counting down to VERTEX, which
        /// gives 1. TopAbs_SHAPE and any unnamed enum value both give 0, so an out-of-range cast
        /// such as (TopAbs_ShapeEnum)42 returns 0 rather than failing.
        /// </summary>
        public static int SelectionMode(TopAbs_ShapeEnum theShapeType)
        {
            int _result;
            switch (theShapeType)
            {
                case TopAbs_ShapeEnum.TopAbs_COMPOUND:
                    {
                        _result = 8;
                        break;
                    }
                case TopAbs_ShapeEnum.TopAbs_COMPSOLID:
                    {
                        _result = 7;
                        break;
                    }
                case TopAbs_ShapeEnum.TopAbs_SOLID:
                    {
                        _result = 6;
                        break;
                    }
                case TopAbs_ShapeEnum.TopAbs_SHELL:
                    {
                        _result = 5;
                        break;
                    }
                case TopAbs_ShapeEnum.TopAbs_FACE:
                    {
                        _result = 4;
                        break;
                    }
                case TopAbs_ShapeEnum.TopAbs_WIRE:
                    {
                        _result = 3;
                        break;
                    }
                case TopAbs_ShapeEnum.TopAbs_EDGE:
                    {
                        _result = 2;
                        break;
                    }
                case TopAbs_ShapeEnum.TopAbs_VERTEX:
                    {
                        _result = 1;
                        break;
                    }
                case TopAbs_ShapeEnum.TopAbs_SHAPE:
                    {
                        _result = 0;
                        break;
                    }
                // Reached only for values outside the named members, because a C# enum accepts any
                // value of its underlying type.
                default:
                    {
                        _result = 0;
                        break;
                    }
            }
            return _result;
        }
    }
}
