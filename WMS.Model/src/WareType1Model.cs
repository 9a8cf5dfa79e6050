/*
 * A serializable empty subclass of WareTypeModelBase; all of its members come from the base.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class WareType1Model : WareTypeModelBase
    {
        public WareType1Model()
        { }
    }
}
