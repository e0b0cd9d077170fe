/*
 * Script function GenericDecalEquipped(id). It is true when the player car's selected base model
 * has a decal with that id whose equipped flag is "yes"; HasAddon.Has searches the decals list.
 */
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否装备了某设计包
    /// </summary>
    public class GenericDecalEquipped : IFunction
    {
        public GenericDecalEquipped()
            : base()
        {

        }

        public string Name
        {
            get { return "GenericDecalEquipped"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return HasAddon.Has(paras[0], true, addons => addons.decals);
        }
    }
}
