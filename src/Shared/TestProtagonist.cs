/*
 * Abstract character whose Health and Money properties read and write private fields with no
 * validation; subclasses supply Clone, for example DerivedTestProtagonist's memberwise copy.
 */
namespace PredictTestResource.Shared
{
    public abstract class TestProtagonist
    {

        private int m_health;
        private int m_felony;
        private double m_money;
        public abstract TestProtagonist Clone();
        public int Health
        {
            get
            {
                return m_health;
            }
            set
            {
                m_health = value;
            }
        }

        public double Money
        {
            get
            {
                return m_money;
            }
            set
            {
                m_money = value;
            }
        }

    }
}
