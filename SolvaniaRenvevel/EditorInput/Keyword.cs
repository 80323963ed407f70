/*
 * Holds one keyword's local, global and display names plus its visible, enabled and read-only
 * flags for a keyword collection. Every setter first calls throwIfReadOnly, so once IsReadOnly is
 * true the keyword can't be changed at all, and that includes setting IsReadOnly back to false.
 * Only mbReadOnly is set explicitly in the constructor. Visible and Enabled therefore start false
 * and the names start null.
 */
namespace Solvania.Renvevel.EditorInput
{
    public sealed class Keyword
    {
        bool mbVisible;
        bool mbEnabled;
        bool mbReadOnly;

        string mStringLocalName;
        string mStringGlobalName;
        string mStringDisplayName;
        KeywordCollection mParent;

        /// <summary>
        /// Keyword构造函数
        /// </summary>
        /// <param name="parent">Keyword父类对象</param>
        internal Keyword(KeywordCollection parent)
        {
            mParent = parent;
            mbReadOnly = false;
        }

        /// <summary>
        /// 设置/获取关键字可用性
        /// </summary>
        public bool Enabled
        {
            get { return mbEnabled; }
            set 
            {
                throwIfReadOnly();
                mbEnabled = value; 
            }
        }

        /// <summary>
        /// 设置获取关键字可见性
        /// </summary>
        public bool Visible
        {
            get { return mbVisible; }
            set 
            {
                throwIfReadOnly();
                mbVisible = value; 
            }
        }

        /// <summary>
        /// 返回是否支持设置关键字，如果为真，不支持设置
        /// </summary>
        public bool IsReadOnly
        {
            get { return mbReadOnly; }
            // Setting this to true succeeds once. Any later write to any property, including this
            // one, throws.
            set 
            {
                throwIfReadOnly();
                mbReadOnly = value; 
            }
        }

        /// <summary>
        /// 获取/设置关键字显示名
        /// </summary>
        public string DisplayName
        {
            get { return mStringDisplayName; }
            set 
            {
                throwIfReadOnly();
                mStringDisplayName = value; 
            }
        }

        /// <summary>
        /// 获取/设置关键字全局名
        /// </summary>
        public string GlobalName
        {
            get { return mStringGlobalName; }
            set 
            {
                throwIfReadOnly();
                mStringGlobalName = value; 
            }
        }

        /// <summary>
        /// 获取/设置本地关键字
        /// </summary>
        public string LocalName
        {
            get { return mStringLocalName; }
            set 
            {
                throwIfReadOnly();
                mStringLocalName = value; 
            }
        }

        /// <summary>
        /// Guard shared by all setters. A read-only keyword raises FormatException with a fixed
        /// message.
        /// </summary>
        private void throwIfReadOnly()
        { 
            if (mbReadOnly)
                throw new System.FormatException("The Keyword is Read only");
        }
    }
}
