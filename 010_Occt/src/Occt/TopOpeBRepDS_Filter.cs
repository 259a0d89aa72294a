/*
 * Converts raw TopOpeBRepDS_Filter addresses: To returns the typed pointer and Cast a new managed
 * wrapper, both returning null for IntPtr.Zero.
 */
namespace Occt;

using global::System.Runtime.InteropServices;

public partial class TopOpeBRepDS_Filter:NativeHandles.FilterHandle{
public static unsafe global::TopOpeBRepDS_Filter*To(nint instancePtr){
if(instancePtr==System.IntPtr.Zero){
return null;
}
return(global::TopOpeBRepDS_Filter*)((System.IntPtr)instancePtr).ToPointer();
}
/// <summary>
/// deleteOnFinalize decides whether this wrapper frees the filter on release, and false suits
/// filters owned by other code.
/// </summary>
public static unsafe TopOpeBRepDS_Filter Cast(nint instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize){
TopOpeBRepDS_Filter instance_1;
if(instance==System.IntPtr.Zero){
instance_1=null;
}
else{
instance_1=new TopOpeBRepDS_Filter((global::TopOpeBRepDS_Filter*)((System.IntPtr)instance).ToPointer(),deleteOnFinalize);
}
return instance_1;}
/// <summary>
/// This overload leaves ownership to the one-argument constructor.
/// </summary>
public static unsafe TopOpeBRepDS_Filter Cast(nint instance){
TopOpeBRepDS_Filter instance_1;
if(instance==System.IntPtr.Zero){
instance_1=null;
}
else{
instance_1=new TopOpeBRepDS_Filter((global::TopOpeBRepDS_Filter*)((System.IntPtr)instance).ToPointer());
}
return instance_1;}
/// <summary>
/// The clone wraps the same pointer but does not own it.
/// </summary>
public override unsafe object Clone(){return new TopOpeBRepDS_Filter(NativeInstance,false);}}
