namespace fenmeza.Properties
{
    /// <summary>
    /// 强类型资源类（Resources.resx）
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("fenmeza.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _20240730_151316
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_20240730_151316");
            }
        }
    }
}
