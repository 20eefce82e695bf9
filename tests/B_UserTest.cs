/*
 * Tests B_User and D_User against the NHibernate-configured database, with one static session
 * factory shared across tests. The first test empties the User table, saves two users in a
 * separate session, reads them back through a bound session and expects them in save order. The
 * second test expects an exception when B_User has no D_User, and another when D_User is called
 * with no session bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evvonor.BLL;
using Com.Evvonor.DAL;
using Com.Evvonor.Model;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Context;
using Xunit;

namespace Com.Evvonor.Tests
{
    public class B_UserTest
    {
        private static readonly ISessionFactory m_SessionFactory = new Configuration().Configure().BuildSessionFactory();

        [Fact]
        public void GetAllUsersReturnsStoredUsersInOrder()
        {
            using (ISession setup = m_SessionFactory.OpenSession())
            {
                setup.CreateQuery("delete from User").ExecuteUpdate();
                setup.Save(new User { Uname = "ann" });
                setup.Save(new User { Uname = "bob" });
            }
            IList<User> users;
            using (ISession session = m_SessionFactory.OpenSession())
            {
                CurrentSessionContext.Bind(session);
                IB_User b_User = new B_User { D_User = new D_User { SessionFactory = m_SessionFactory } };
                users = b_User.GetAllUsers();
                // Unbinds before the session is disposed, so no closed session stays bound as
                // current.
                CurrentSessionContext.Unbind(m_SessionFactory);
            }
            Assert.Equal(new[] { "ann", "bob" }, users.Select(u => u.Uname));
        }

        [Fact]
        public void GetAllUsersThrowsUntilWired()
        {
            Assert.Throws<NullReferenceException>(() => new B_User().GetAllUsers());
            Assert.Throws<HibernateException>(() => new D_User { SessionFactory = m_SessionFactory }.GetAllUsers());
        }
    }
}
