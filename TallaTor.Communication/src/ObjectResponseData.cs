/*
 * Holds any object as a response and returns it unchanged from Read; it is marked Serializable,
 * but the held object serializes only if its own type does.
 */
using System;
using TallaTor.Common;

namespace TallaTor.Communication
{
    /// <summary>
    /// 对象类型数据返回，此返回类型为自定义类型，无法跨应用程序或在网络中进行传递，适用于单一应用程序调用。
    /// </summary>
    [Serializable]
    public class ObjectResponseData : IResponseData
    {
        //数据对象
        private object _obj = null;

        /// <summary>
        /// 实例化对象
        /// </summary>
        /// <param name="obj"></param>
        public ObjectResponseData(object obj)
        {
            _obj = obj;
        }

        /// <summary>
        /// 取出返回数据
        /// </summary>
        /// <returns></returns>
        public object Read()
        {
            return _obj;
        }
    }
}
