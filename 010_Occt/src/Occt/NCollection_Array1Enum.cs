/*
 * Enumerates an INCollection_Array1 over its inclusive index range Lower to Upper, reading items
 * through its indexer; the bounds are read again on every MoveNext and Reset, not cached.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Occt
{
    public class NCollection_Array1Enum<TheItemType> : IEnumerator<TheItemType>
    {
        private INCollection_Array1<TheItemType> _mixinVector;
        private int position = -1;

        public NCollection_Array1Enum(INCollection_Array1<TheItemType> mixinVector)
        {
            this._mixinVector = mixinVector;
            // Starting one below Lower makes the first MoveNext land on Lower.
            this.position = mixinVector.Lower - 1;
            GC.KeepAlive(this);
        }

        public virtual TheItemType Current
        {
            get
            {
                var res = this._mixinVector[this.position];
                GC.KeepAlive(this);
                return res;
            }
        }

        object IEnumerator.Current
        {
            get { return get_Current2(); }
        }

        public object get_Current2()
        {
            object res = (object) this._mixinVector[this.position];
            GC.KeepAlive(this);
            return res;
        }

        public virtual bool MoveNext()
        {
            this.position = this.position + 1;
            int num = this._mixinVector.Upper + 1;
            // Example: with Lower 1 and Upper 3, calls return true at positions 1, 2 and 3 and
            // false at 4; if Upper is below Lower, the first call returns false.
            bool res = this.position < num;
            GC.KeepAlive(this);
            return res;
        }

        public virtual void Reset()
        {
            this.position = this._mixinVector.Lower - 1;
            GC.KeepAlive(this);
        }

        private void ReleaseManaged()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Dispose(bool) does no work here, so disposing only suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize((object) this);
            GC.KeepAlive((object) this);
        }
    }
}
