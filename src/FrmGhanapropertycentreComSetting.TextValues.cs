/*
 * Supplies twenty-four fixed string values through static, parameterless, expression-bodied
 * methods on the settings form's partial class. None of them reads or writes instance or shared
 * state, so they can be called before any form exists and in any order, and repeated calls return
 * the same literal.
 */
using Obsalin.Extensions;
using Sunny.UI;
using System.Windows.Forms;
using Newtonsoft.Json;
using Serenity.Extensions;

namespace Obsalin
{
    public partial class FrmGhanapropertycentreComSetting : UIEditForm
    {
        /// <summary>
        /// Returns a 32-character literal of lowercase letters and digits, and nothing else
        /// supplies this value to callers.
        /// </summary>
        public static string GetTextValue01() => "nb0d0n9a596e307d7nddd8a8806cf233";

        public static string GetTextValue02() => "n031nd5nb6ee7ne3a3bca4f335fa2381";

        public static string GetTextValue03() => "n83c8222263cc26b10ddc5fef52nfn62";

        public static string GetTextValue04() => "d0db6a9cde619f851ce2e27ce5beb76f";

        public static string GetTextValue05() => "a644c06f4cffda8228bb89923aca81cf";

        public static string GetTextValue06() => "cc63f5ce065a89cc5d02239461b83a9c";

        public static string GetTextValue07() => "nb367d6c6nd1n9253fa11128c5d98f6f";

        public static string GetTextValue08() => "n7cn07ebdb679abd3n500dfb9885ade8";

        public static string GetTextValue09() => "n7df32c5d02daf7nn805c2b5633b2c8c";

        /// <summary>
        /// Being static, it can be called as FrmGhanapropertycentreComSetting.GetTextValue10()
        /// without constructing the form.
        /// </summary>
        public static string GetTextValue10() => "ab6a67a23d2d9400e83ff7624e98a495";

        public static string GetTextValue11() => "n494e1398f5nn15e6c8b10ecdden00f8";

        public static string GetTextValue12() => "de4a72176f40433de72b70d566baeeea";

        public static string GetTextValue13() => "n45c63d1a6d1cf33b5fc7baa0566d5n3";

        public static string GetTextValue14() => "nde7f24310annb5n67cefne92b7fae20";

        public static string GetTextValue15() => "cebedcd0b4c1032e0d6ee76ee395d555";

        public static string GetTextValue16() => "e3a39f800b241181e09544e52655a7f8";

        public static string GetTextValue17() => "e1af6a9aefe13b41445cc0eaa346dacc";

        public static string GetTextValue18() => "n6d042ece88b4fa58aed2bdn5ce3902c";

        public static string GetTextValue19() => "nf89b0b651d222cc90bncbc26deac724";

        public static string GetTextValue20() => "e26a41e38ecd8841ef6fb631079f4641";

        public static string GetTextValue21() => "n0598na03e6cc4d56a1d2af8ee6d2148";

        public static string GetTextValue22() => "nb133c303n2ann82a8b238eef1140328";

        public static string GetTextValue23() => "b1a57b72777abd3c768ff64fd3577ca7";

        /// <summary>
        /// The numbering is zero-padded to two digits, so the names sort in order from
        /// GetTextValue01 up to this one.
        /// </summary>
        public static string GetTextValue24() => "b658bc9c06325a740559be5a32c9d7da";
    }
}
