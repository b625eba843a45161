/*
 * Holds shared terminal state behind properties: an inactivity counter, online and offline login
 * statuses, the theme, a welcome-page flag, an account-coding zero filter and cache timing values.
 * Each getter reads its field while holding a lock on one private object that all properties
 * share. FiltreraNollorKontering starts true, and every other field starts at its type's default.
 */
using System;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;

namespace Tidterminal
{
    public class ThreadSafeValues
    {
        /// <summary>
        /// This single lock object serves every getter. Because it is private, outside code cannot
        /// lock on it and contend with these reads.
        /// </summary>
        private object m_SyncRoot = new object();
        /// <summary>
        /// This defaults to true, unlike VisaValkomstsida, which starts false until assigned.
        /// </summary>
        private bool m_FiltreraNollorKontering = true;

        /// <summary>
        /// Starts at 0. No member here increments or resets it beyond plain assignment through the
        /// property.
        /// </summary>
        private int m_UserInactivityCounter;
        /// <summary>
        /// These nullable cache values stay null until assigned, so readers must handle null before
        /// using them in arithmetic or comparisons.
        /// </summary>
        private TimeSpan? m_CacheTTL;
        private TimeSpan? m_CacheStartTime;
        private DateTime? m_SenasteCacheRefresh;
        /// <summary>
        /// These start at the enum default until a value is set through the property.
        /// </summary>
        private Inloggningsstatus m_Inloggningsstatus;
        private Inloggningsstatus m_InloggningsstatusOffline;
        private Temastatus m_Tema;
        private bool m_VisaValkomstsida;


        public int UserInactivityCounter
        {
            get
            {
                // This locking pattern is repeated in every getter below, all on the same
                // m_SyncRoot, so a read of one property waits while another thread holds the lock
                // for any other property.
                lock (m_SyncRoot)
                {
                    return m_UserInactivityCounter;
                }
            }
            set
            {
                m_UserInactivityCounter = value;
            }
        }

        public Inloggningsstatus Inloggningsstatus
        {
            get
            {
                lock (m_SyncRoot)
                {
                    return m_Inloggningsstatus;
                }
            }
            set
            {
                m_Inloggningsstatus = value;
            }
        }

        public Inloggningsstatus InloggningsstatusOffline
        {
            get
            {
                lock (m_SyncRoot)
                {
                    return m_InloggningsstatusOffline;
                }
            }
            set
            {
                m_InloggningsstatusOffline = value;
            }
        }

        public Temastatus Tema
        {
            get
            {
                lock (m_SyncRoot)
                {
                    return m_Tema;
                }
            }
            set
            {
                m_Tema = value;
            }
        }

        public bool VisaValkomstsida
        {
            get
            {
                lock (m_SyncRoot)
                {
                    return m_VisaValkomstsida;
                }
            }
            set
            {
                m_VisaValkomstsida = value;
            }
        }


        public bool FiltreraNollorKontering
        {
            get
            {
                lock (m_SyncRoot)
                {
                    return m_FiltreraNollorKontering;
                }
            }
            set
            {
                m_FiltreraNollorKontering = value;
            }
        }

        public TimeSpan? CacheTTL
        {
            get
            {
                lock (m_SyncRoot)
                {
                    return m_CacheTTL;
                }
            }
            set
            {
                m_CacheTTL = value;
            }
        }

        public TimeSpan? CacheStartTime
        {
            get
            {
                lock (m_SyncRoot)
                {
                    return m_CacheStartTime;
                }
            }
            set
            {
                m_CacheStartTime = value;
            }
        }

        /// <summary>
        /// Unlike the two TimeSpan? cache values, this holds a DateTime?, a point in time rather
        /// than a duration.
        /// </summary>
        public DateTime? SenasteCacheRefresh
        {
            get
            {
                lock (m_SyncRoot)
                {
                    return m_SenasteCacheRefresh;
                }
            }
            set
            {
                m_SenasteCacheRefresh = value;
            }
        }
    }
}
