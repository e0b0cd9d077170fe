/*
 * Script function GenericDecalOwned(id). It is true when any base model of the player car lists a
 * decal with that id, equipped or not, and false without a player car.
 */
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否拥有某设计包
    /// </summary>
    public class GenericDecalOwned : IFunction
    {
        public GenericDecalOwned()
            : base()
        {

        }

        public string Name
        {
            get { return "GenericDecalOwned"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return HasAddon.Has(paras[0], false, addons => addons.decals);
        }
    }
}
