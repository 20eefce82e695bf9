/*
 * Loads the full set of User entities through NHibernate. The session factory is injected through
 * the SessionFactory property, and it must be set before GetAllUsers is called.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Evvonor.Model;
using NHibernate;

namespace Com.Evvonor.DAL
{
    public class D_User : ID_User, INHibernateSessionFactory
    {
        private ISessionFactory m_SessionFactory;
        public ISessionFactory SessionFactory
        {
            get { return m_SessionFactory; }
            set { m_SessionFactory = value; }
        }

        public IList<User> GetAllUsers(){
            // This only works inside an existing session context, because GetCurrentSession
            // returns the session already bound to the factory's current context and does not open
            // a new one.
            ISession session = this.SessionFactory.GetCurrentSession();
            // The HQL query names the mapped User entity rather than a table, and has no filter.
            IQuery query = session.CreateQuery("from User");

            return query.List<User>();
        }
    }
}
