namespace Selnotor.Authorization.API.Models.Base
{
    using Core;
    using Core.Models;
    using SystemModules.Models;

    /// <summary>
    /// Obecný model pro právo.
    /// </summary>
    public class UserRightBase<TUserRightEnum> : NamedEntity
        where TUserRightEnum: System.Enum
    {
        /// <summary>
        /// Systémový subModul.
        /// </summary>
        public SystemSubmodule SystemSubmodule { get; set; }

        /// <summary>
        /// Hodnota ve výčtu.
        /// </summary>
        public TUserRightEnum EnumValue { get { return EnumHelpers.GetEnumValueOrThrow<TUserRightEnum>(this.ID); } }
    }
}
