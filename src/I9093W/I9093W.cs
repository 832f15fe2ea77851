/*
 * Runs the plugin by opening a modal frmI9093W form for the given IO object, and reports any
 * failure through EventCenter instead of throwing.
 */
using System;
using LANNOTRA;
using System.Windows.Forms;
using pac_i9093Net;

namespace LANNOTRA
{
    /// <summary>
    /// 继承IPlugin接口
    /// </summary>
    public class I9093W : IPlugin
    {
        /// <summary>
        /// 开始执行
        /// </summary>
        /// <param name="io">系统IO对象</param>
        public void Execute(CIO io, bool ifOffline)
        {
            try
            {
                frmI9093W form = new frmI9093W(io);
                // ShowDialog blocks until the form closes, so the rest of the method runs only
                // after the user has finished with it.
                DialogResult dltResult = form.ShowDialog();
                if (dltResult == DialogResult.OK)
                {
                    form.Text = io.module.ID + "====Slot[" + io.slotLocate + "]";
                }
                form.Dispose();
            }
            catch (Exception err)
            {
                // Errors from building or showing the form are reported with the module ID as the
                // event name and are not passed on to the caller.
                EventCenter.Raise(io.module.ID + " Load Form Failed", err.Message);
            }
        }
    }
}
