using UnityEngine;

namespace EZGUI.Common
{
    /// <summary>
    /// 界面基类
    /// </summary>
    public abstract class EZUIPanelBase
    {
        /// <summary>
        /// Starts false; nothing in this base class sets or reads it.
        /// </summary>
        public bool isRemove = false;

        /// <summary>
        /// 当界面被加载时初始化界面信息
        /// </summary>
        abstract protected void InitInfo();

        /// <summary>
        /// 当界面被销毁时释放资源
        /// </summary>
        abstract public void Destroy();

        /// <summary>
        /// UI界面的具体逻辑
        /// </summary>
        abstract public void Update();
    }
}
