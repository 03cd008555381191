namespace com.talsaria.DataLink
{
    /// <summary>
    /// 处理业务对象的接口
    /// </summary>
    /// <typeparam name="T">业务对象类型</typeparam>
    public interface IBaseDataObjectAdapter<T>
        where T : DataObject
    {
    }

    /// <summary>
    /// 按主键处理业务对象的接口
    /// </summary>
    /// <typeparam name="T">业务对象类型</typeparam>
    /// <typeparam name="TKey">业务对象主键的数据类型</typeparam>
    public interface IExtendedDataObjectAdapter<T, TKey> : IBaseDataObjectAdapter<T>
        where T : DataObject<TKey>
    {
    }
}
