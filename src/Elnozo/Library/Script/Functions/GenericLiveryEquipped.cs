/*
 * Script function GenericLiveryEquipped(id). It is true when the selected base model of the player
 * car has a livery with that id whose equipped flag is "yes", searched through HasAddon.Has.
 */
using Classes.Managers;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 是否装备的车身设计
    /// </summary>
    public class GenericLiveryEquipped : IFunction
    {
        public GenericLiveryEquipped()
            : base()
        {

        }

        public string Name
        {
            get { return "GenericLiveryEquipped"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            return HasAddon.Has(paras[0], true, addons => addons.liveries);
        }
    }
}
