/*
 * Declares no members of its own. All members come from WareTypeModelBase, and this subclass adds
 * the Serializable attribute.
 */
using System;
using WMS.MyAttribute;
namespace WMS.Model
{
    [Serializable]
    public class WareTypeModel:WareTypeModelBase
    {
    }
}
