/*
 * Contract for a user service exposing its data-access dependency and listing all users.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Evvonor.DAL;
using Com.Evvonor.Model;

namespace Com.Evvonor.BLL
{
	/// <summary>
	/// 接口层IB_User
	///</summary>	
	public interface IB_User{
		
		ID_User D_User { get ; set ; }

		IList<User> GetAllUsers();

	}
}
