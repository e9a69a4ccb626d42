/*
 * Keeps one process-wide static list of HastaBilgiFisiModel objects. Callers add to it with the
 * two Add methods, read it through the count and copy getters, and empty it with Clear. Entries
 * stay in the list until Clear is called.
 */
using System.Collections.Generic;
using System.Linq;

namespace Torbetix.Model
{
    public static class EtiketHastaFis
    {
        private static readonly List<HastaBilgiFisiModel> rules = new List<HastaBilgiFisiModel>();
        
        public static void SetAddRuleRaporToplam(List<HastaBilgiFisiModel> rule)
        {
            foreach (var i in rule)  rules.Add(i);
        }

        public static void SetAddSingleRuleEczaciRol(HastaBilgiFisiModel rule)
        {
            rules.Add(rule);
        }

        public static int GetRuleRaporToplam()
        {
            return rules.Count();
        }

        public static List<HastaBilgiFisiModel> GetRuleEtiketList()
        {
            // Returns a new list, so adding or removing items in the result leaves the stored list
            // unchanged. The model objects inside it are still shared.
            return rules.ToList<HastaBilgiFisiModel>();
            
        }

        public static void Clear()
        {
            rules.Clear();
        }
    }
}
