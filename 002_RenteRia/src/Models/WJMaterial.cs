using RenteRia.Localization;

namespace RenteRia.Models
{
    public class WJMaterial
    {
        /// <summary>
        /// A default material keeps its localization key here (e.g. "Aluminium AlMg3"); an own
        /// material keeps the name as typed.
        /// </summary>
        public string matName;
        /// <summary>
        /// Machinability number, 50..50000.
        /// </summary>
        public float machNum;

        public WJMaterial(string name, float machNum)
        {
            matName = name;
            this.machNum = machNum;
        }

        public string GetLocalizedMaterialName()
        {
            if (WJMaterialManager.IsDefaultMaterialKey(matName))
            {
                return LocalizationManager.Instance.GetString(matName) ?? matName;
            }
            return matName;
        }
    }
}
