/*
 * Contract for a business object that tracks its change state and can accept or reject pending
 * edits.
 */
namespace com.talsaria.DataLink
{
    /// <summary>
    /// 业务对象接口
    /// </summary>
    public interface IDataObject
    {
        ObjectState State { get; }

        bool HasChanged { get; }

        void New();

        void Delete();

        void AccessChange();

        void RejectChange();
    }
}
