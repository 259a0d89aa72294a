/*
 * Bridges raw TopOpeBRepDS_Surface addresses and managed wrappers: To reinterprets a nonzero
 * address, and Cast wraps it in a new object, returning null for IntPtr.Zero.
 */
namespace Occt;

using global::System.Runtime.InteropServices;

public partial class TopOpeBRepDS_Surface:NativeHandles.SurfaceHandle{
public static unsafe global::TopOpeBRepDS_Surface*To(nint instancePtr){
if(instancePtr==System.IntPtr.Zero){
return null;
}
return(global::TopOpeBRepDS_Surface*)((System.IntPtr)instancePtr).ToPointer();
}
/// <summary>
/// The flag chooses whether the new wrapper deletes the surface on release, so pass false when
/// another owner frees it.
/// </summary>
public static unsafe TopOpeBRepDS_Surface Cast(nint instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize){
TopOpeBRepDS_Surface instance_1;
if(instance==System.IntPtr.Zero){
instance_1=null;
}
else{
instance_1=new TopOpeBRepDS_Surface((global::TopOpeBRepDS_Surface*)((System.IntPtr)instance).ToPointer(),deleteOnFinalize);
}
return instance_1;}
/// <summary>
/// Leaves ownership to the single-argument constructor.
/// </summary>
public static unsafe TopOpeBRepDS_Surface Cast(nint instance){
TopOpeBRepDS_Surface instance_1;
if(instance==System.IntPtr.Zero){
instance_1=null;
}
else{
instance_1=new TopOpeBRepDS_Surface((global::TopOpeBRepDS_Surface*)((System.IntPtr)instance).ToPointer());
}
return instance_1;}
/// <summary>
/// The clone shares the pointer but does not own it.
/// </summary>
public override unsafe object Clone(){return new TopOpeBRepDS_Surface(NativeInstance,false);}}
