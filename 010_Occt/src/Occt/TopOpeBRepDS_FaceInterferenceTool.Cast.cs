/*
 * Maps raw TopOpeBRepDS_FaceInterferenceTool addresses to typed pointers and to managed wrappers.
 * IntPtr.Zero gives null from To and from both Cast overloads, while any other address is
 * reinterpreted, and Cast wraps it in a fresh object on each call.
 */
namespace Occt;

using global::System.Runtime.InteropServices;

public partial class TopOpeBRepDS_FaceInterferenceTool:NativeHandles.FaceInterferenceHandle{
public static unsafe global::TopOpeBRepDS_FaceInterferenceTool*To(nint instancePtr){
if(instancePtr==System.IntPtr.Zero){
return null;
}
return(global::TopOpeBRepDS_FaceInterferenceTool*)((System.IntPtr)instancePtr).ToPointer();
}
/// <summary>
/// Each call builds a new wrapper, and the flag decides whether that wrapper deletes the tool when
/// it is released.
/// </summary>
public static unsafe TopOpeBRepDS_FaceInterferenceTool Cast(nint instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize){
TopOpeBRepDS_FaceInterferenceTool instance_1;
if(instance==System.IntPtr.Zero){
instance_1=null;
}
else{
instance_1=new TopOpeBRepDS_FaceInterferenceTool((global::TopOpeBRepDS_FaceInterferenceTool*)((System.IntPtr)instance).ToPointer(),deleteOnFinalize);
}
return instance_1;}
/// <summary>
/// Ownership is left to the single-argument constructor.
/// </summary>
public static unsafe TopOpeBRepDS_FaceInterferenceTool Cast(nint instance){
TopOpeBRepDS_FaceInterferenceTool instance_1;
if(instance==System.IntPtr.Zero){
instance_1=null;
}
else{
instance_1=new TopOpeBRepDS_FaceInterferenceTool((global::TopOpeBRepDS_FaceInterferenceTool*)((System.IntPtr)instance).ToPointer());
}
return instance_1;}
/// <summary>
/// The clone shares the same native pointer but does not own it.
/// </summary>
public override unsafe object Clone(){return new TopOpeBRepDS_FaceInterferenceTool(NativeInstance,false);}}
