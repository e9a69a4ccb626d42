/*
 * Keeps one process-wide static list of Eczaci_Uyari_Model objects. Callers fill it with the two
 * Add methods, read it through Count and a copy, and empty it with Clear.
 */
using System.Collections.Generic;
using System.Linq;

namespace Torbetix.Model
{
    public static class EtiketRol
    {
        private static readonly List<Eczaci_Uyari_Model> rules = new List<Eczaci_Uyari_Model>();
        
        public static void SetAddRuleRaporToplam(List<Eczaci_Uyari_Model> rule)
        {
            // Appends items in the given order and keeps duplicates. A null argument throws
            // NullReferenceException before anything is added.
            foreach (var i in rule)  rules.Add(i);
        }

        public static void SetAddSingleRuleEczaciRol(Eczaci_Uyari_Model rule)
        {
            rules.Add(rule);
        }

        public static int GetRuleRaporToplam()
        {
            return rules.Count();
        }

        public static List<Eczaci_Uyari_Model> GetRuleEtiketList()
        {
            // Returns a copy of the list, but the elements in it are the same objects.
            return rules.ToList<Eczaci_Uyari_Model>();
            
        }

        public static void Clear()
        {
            rules.Clear();
        }
    }
}
