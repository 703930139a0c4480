/*
 * Context menu whose two constructors each create a private component container and install a
 * MyMenuRender, so every instance is drawn by that renderer; the constructor taking a container
 * first adds the menu to it, so that owner disposes it with its other components.
 */
using System.Windows.Forms;

namespace reportsDesktop
{
    public class MyMenu : ContextMenuStrip
    {

        private System.ComponentModel.IContainer components;

        /*需要注意构造方法的写法，必须要添加描述器（IContainer），
         * 否则其他ContextMenuStrip对象右键菜单将会变的与自定义的格式一样。*/
        //创建实例，右击实例.Container.(IContainer)-评价生成构造函数存根 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        /*必须实现无参构造方法*/
        public MyMenu()
        {
            InitializeComponent();
            this.Renderer = new MyMenuRender();// ToolStripRenderer 在 ContextMenuStrip新增一个带参构造函数后，默认构造函数消失
        }

        public MyMenu(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            this.Renderer = new MyMenuRender();
        }
        

    }
}
