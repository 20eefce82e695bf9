/*
 * Declares a contract for fetching users and a contract for a settable NHibernate session factory.
 * D_User implements both.
 */
using System.Collections.Generic;
using Com.Evvonor.Model;
using NHibernate;

namespace Com.Evvonor.DAL
{
    public interface ID_User
    {
        IList<User> GetAllUsers();
    }

    public interface INHibernateSessionFactory
    {
        ISessionFactory SessionFactory { get; set; }
    }
}
