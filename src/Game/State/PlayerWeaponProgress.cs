/*
 * A singleton that resets or serializes the Buy flag of every weapon in PlayerWeaponList. It loops
 * in enum value order and hands each step to the cached attribute objects.
 */
using MiniShooting2.Game.Data;

namespace MiniShooting2.Game.State
{
    sealed class PlayerWeaponProgress : IDataSerializeTarget
    {
        internal static readonly PlayerWeaponProgress Instance = new PlayerWeaponProgress();

        /// <summary>
        /// Enum.GetValues sorts by value, so Serialize visits the weapons in the same order on
        /// every call.
        /// </summary>
        readonly PlayerWeaponList[] list = EnumHelper.GetValues<PlayerWeaponList>();

        private PlayerWeaponProgress()
        {
            Init();
        }

        internal void Init()
        {
            foreach (PlayerWeaponList i in list)
            {
                i.GetAtt().Init();
            }
        }

        public void Serialize(IDataSerializer data)
        {
            foreach (PlayerWeaponList i in list)
            {
                i.GetAtt().Serialize(data);
            }
        }
    }
}
