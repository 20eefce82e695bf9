/*
 * Business-layer user service that forwards user listing to an assignable data-access object.
 */
using Com.Evvonor.DAL;
using Com.Evvonor.Model;
using System.Collections.Generic;

namespace Com.Evvonor.BLL
{
	/// <summary>
	/// 描述:B_User
	/// </summary>
	public class B_User : IB_User
	{


		private ID_User d_User;
		public ID_User D_User
		{
			get { return d_User; }
			set { d_User = value; }
		}

		public IList<User> GetAllUsers()
		{
			// D_User must be assigned before this call.
			return D_User.GetAllUsers();
		}

	}

}
