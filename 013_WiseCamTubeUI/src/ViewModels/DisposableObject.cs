/*
 * Base class implementing the dispose pattern: Dispose and the finalizer both go through one
 * private method that releases resources and marks the instance disposed. Subclasses override
 * DisposeManagedMemory, which runs only from Dispose, and DisposeUnmanagedMemory, which runs on
 * both paths.
 */
using System;
using System.Xml.Serialization;
using WiseCamTubeUI.Checking;

namespace WiseCamTubeUI.ViewModels
{
    /// <summary>
    /// 表示一个可释放资源的对象。
    /// </summary>
    public abstract class DisposableObject : IDisposable
    {
        /// <summary>
        /// 获取当前实例是否已释放。
        /// </summary>
        [XmlIgnore, ProxyIgnore]
        public bool IsDisposed { get; private set; }
        /// <summary>
        /// 释放当前实例所有资源。
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Suppresses finalization because Dispose(true) has already released everything.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 由公共Dispose方法和析构函数调用进行资源释放。
        /// </summary>
        /// <param name="disposing">
        /// 如果该参数值为 true，则方法由Dispose()调用，否则由解构函数调用。
        /// </param>
        private void Dispose(bool disposing)
        {
            // Calls made after a completed dispose return here, so the overrides are not run
            // again.
            if (this.IsDisposed)
                return;
            if (disposing)
                this.DisposeManagedMemory();
            this.DisposeUnmanagedMemory();
            this.IsDisposed = true;
        }

        /// <summary>
        /// 由公共Dispose方法进行托管内存的释放，只有执行该方法的对象才可以释放资源。
        /// </summary>
        protected virtual void DisposeManagedMemory()
        {
        }

        /// <summary>
        /// 进行非托管内存的释放。
        /// </summary>
        protected virtual void DisposeUnmanagedMemory()
        {
        }

        /// <summary>
        /// 类实例解构函数。
        /// </summary>
        ~DisposableObject()
        {
            // On the finalizer path only the unmanaged cleanup runs.
            this.Dispose(false);
        }
    }
}
