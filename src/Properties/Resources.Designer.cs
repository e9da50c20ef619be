namespace SerialTool.Properties
{
    /// <summary>
    /// 图片资源：两个细条的箭头
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SerialTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap down
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("down")));
            }
        }

        internal static global::System.Drawing.Bitmap up
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("up")));
            }
        }

        internal static global::System.Drawing.Bitmap down2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("down2")));
            }
        }

        internal static global::System.Drawing.Bitmap up2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("up2")));
            }
        }

        internal static global::System.Drawing.Bitmap left
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("left")));
            }
        }

        internal static global::System.Drawing.Bitmap right
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("right")));
            }
        }

        internal static global::System.Drawing.Bitmap left2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("left2")));
            }
        }

        internal static global::System.Drawing.Bitmap right2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("right2")));
            }
        }
    }
}
