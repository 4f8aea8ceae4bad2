/*
 * Groups UserRightEnum values into three static read-only lists. Each list holds the SELECT,
 * INSERT, UPDATE and DELETE values for one GEODETICKA_EVIDENCE area, so a whole area can be passed
 * or checked as one set. The class declares no extension methods.
 */
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    public static class UserRightEnumExtensions
    {
        /// <summary>
        /// readonly fixes only the field reference, not the List it points to. A call to Add or
        /// Remove on the list therefore changes the shared set for everything in the process that
        /// reads it.
        /// </summary>
        public static readonly List<UserRightEnum> PravaGeodetickaEvidenceZhotovitele = new List<UserRightEnum>()
        {
            UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_SELECT,
            UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_INSERT,
            UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_UPDATE,
            UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_DELETE
        };

		public static readonly List<UserRightEnum> PravaGeodetickaEvidenceSpravceStavby = new List<UserRightEnum>()
		{
			UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_SELECT,
			UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_INSERT,
			UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_UPDATE,
			UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_DELETE
		};

		public static readonly List<UserRightEnum> PravaGeodetickaEvidenceObjednatele = new List<UserRightEnum>()
		{
			UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_SELECT,
			UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_INSERT,
			UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_UPDATE,
			UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_DELETE
		};
    }
}
