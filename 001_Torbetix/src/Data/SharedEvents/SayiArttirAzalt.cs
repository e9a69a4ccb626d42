/*
 * Steps the number shown in a DevExpress TextEdit up or down by a fixed amount, keeping it at or
 * above a minimum.
 */
using DevExpress.XtraEditors;
using System.Globalization;

namespace Torbetix.Data.SharedEvents
{
    public class SayiArttirAzalt
    {
        public TextEdit Target { get; private set; }
        public decimal Step { get; private set; }
        public decimal MinValue { get; private set; }

        public SayiArttirAzalt(TextEdit target, decimal step = 1, decimal min = 1)
        {
            Target = target;
            Step = step;
            MinValue = min;
        }

        public void Arttir()
        {
            ChangeValue(Step);
        }

        public void Azalt()
        {
            ChangeValue(-Step);
        }

        /// <summary>
        /// Unparsable or empty text counts as MinValue, so with the defaults "abc" goes to 2 after
        /// Arttir.
        /// </summary>
        private void ChangeValue(decimal delta)
        {
            decimal current;
            var raw = Target?.EditValue;
            if (raw == null ||
                !decimal.TryParse(raw.ToString(), System.Globalization.NumberStyles.Number, CultureInfo.CurrentCulture, out current))
            {
                current = MinValue;
            }

            var next = current + delta;
            // There is no upper limit. With the defaults, calling Azalt on 1 gives 0, which is
            // raised back to 1.
            if (next < MinValue) next = MinValue;
            Target.EditValue = next;
        }
    }
}
