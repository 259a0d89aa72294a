/*
 * Fixed triple of index, ID and rate, set only by the constructor since all setters are private.
 */
using System;

namespace NcEditorWPF.Model
{
    public class ZonePartInfo
    {
        public ZonePartInfo(int index, int id, double rate)
        {
            this.Index = index;
            this.ID = id;
            this.Rate = rate;
        }

        public int Index { get; private set; }
        public int ID { get; private set; }
        public double Rate { get; private set; }

    }
}
