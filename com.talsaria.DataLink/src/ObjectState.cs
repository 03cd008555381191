/*
 * Change-tracking states of a business object, numbered explicitly from 0 to 4.
 */
namespace com.talsaria.DataLink
{
    /// <summary>
    /// 业务对象的监测状态
    /// </summary>
    public enum ObjectState
    {
        New = 0,
        Modified = 1,
        Deleted = 2,
        UnChanged = 3,
        Undefined = 4
    }
}
