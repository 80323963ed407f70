using Solvania.Renvevel.DatabaseServices;
namespace Solvania.Renvevel.EditorInput
{
    abstract public class EntityJig : Jig
    {
        Entity mEntity;
        // The native jig keeps only a function pointer, so the update delegate is held here.
        pribemex.GcEdJig_UpdateDelegate mUpdateCallback;
        /// <summary>
        /// 构造函数 不要使用不带参数的构造函数
        /// 使用带参数的构造函数
        /// </summary>
        /// <param name="entity">绘制的实体</param>
        protected internal EntityJig(Entity entity):base()
        {
            mEntity = entity;

            GcMgEntityJig jig = (GcMgEntityJig)GetImpObj();
            // This wraps the same unmanaged object as entity, so changes that Update makes to
            // Entity are what the jig shows.
            GcDbEntity ent = new GcDbEntity((System.IntPtr)entity.UnmanagedObject, false);
            jig.SetEntity(ent);
            jig.RegisterUpdateCallback(mUpdateCallback = UpdateHandler);
        }

        abstract protected internal bool Update();

        /// <summary>
        /// 获取绘制的实体对象
        /// </summary>
        protected internal Entity Entity
        {
            get { return mEntity; }
        }

        internal override GcMgJig CreateImpJig()
        {
            return new GcMgEntityJig();
        }
        private void UpdateHandler()
        {
            // Update's return value is passed on to the native jig.
            bool ret = Update();

            ((GcMgEntityJig)GetImpObj())?.SetUpdateRet(ret);
        }
    }
}
