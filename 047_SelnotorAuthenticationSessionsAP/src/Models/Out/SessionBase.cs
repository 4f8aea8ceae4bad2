/*
 * Session record returned by the services, linking one user to one application version with
 * creation and expiry times.
 */
namespace Selnotor.Authentication.Sessions.API.Models.Out
{
	using global::Selnotor.Authentication.API.Models;
	using global::Selnotor.Authentication.Applications.API.Models;
	using global::Selnotor.Core.Models.Interfaces;
	using global::System;
	using global::System.Collections.Generic;

	/// <summary>
	/// Constraints make the version type use this same application type and enum, so one closed
	/// type fixes all three.
	/// </summary>
	public class SessionBase<TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum> : IAuthenticationToken, IEntity
        where TApplicationAuthDTO : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationVersionAuthDTO: ApplicationVersionAuthDTOBase<TApplicationAuthDTO, TApplicationEnum>
        where TApplicationEnum : Enum
    {
        public int ID{ get; set; }
        /// <summary>
        /// Services look up and delete sessions by this string, not by the numeric ID.
        /// </summary>
        public string SessionID { get; set; }
		public int UserID { get; set; }
		public DateTime Created { get; set; }
		public DateTime Expires { get; set; }
		public TApplicationVersionAuthDTO ApplicationVersion { get; set; }
	}
}
