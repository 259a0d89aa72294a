/*
 * Wraps a native TopOpeBRepDS_GapTool as a Standard_Transient and picks a subclass wrapper for a
 * pointer where one applies. DownCast tries the static DownCast of each subclass registered for
 * this type in classTree.subclassMap, returns the first non-null result in map order, and
 * otherwise wraps the pointer as a plain TopOpeBRepDS_GapTool.
 */
namespace Occt;

using global::System;
using global::System.Reflection;
using static global::Module1;

public partial class TopOpeBRepDS_GapTool:Standard_Transient{
public unsafe TopOpeBRepDS_GapTool(global::TopOpeBRepDS_GapTool* instance):base((global::Standard_Transient*)instance){}
public TopOpeBRepDS_GapTool(NativeHandles.NativeInit.InitMode init):base(init){}
public static unsafe Standard_Type type_descriptor=>_ToNET(TopOpeBRepDS_GapTool_get_type_descriptor0());
public static unsafe TopOpeBRepDS_GapTool DownCast(global::TopOpeBRepDS_GapTool*val){
if(val==null){
return null;
}
object result;
var t=typeof(TopOpeBRepDS_GapTool);
if(classTree.subclassMap.ContainsKey(t)){
foreach(var subclass in classTree.subclassMap[t]){
object[]parameters={new IntPtr(val)};
result=subclass.InvokeMember("DownCast",BindingFlags.InvokeMethod|BindingFlags.Static|BindingFlags.Public,null,null,parameters);
if(result!=null){
return(TopOpeBRepDS_GapTool)result;
}
}
}
return new TopOpeBRepDS_GapTool(val);}
/// <summary>
/// Zero becomes a null pointer, so this overload also returns null for it.
/// </summary>
public static unsafe TopOpeBRepDS_GapTool DownCast(nint val){return DownCast((global::TopOpeBRepDS_GapTool*)((System.IntPtr)val).ToPointer());}}
