/*
 * Contract for reading the largest bar code for a given useType value.
 */
namespace WMS.BLL
{
    public interface IReadMaxBarCode
    {
         string GetMaxBarCode(int useType);
    }
}
