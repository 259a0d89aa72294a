using NativeHandles;
