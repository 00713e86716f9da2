namespace Config2
{
    public partial class SkillConfig
    {
        /// <summary>
        /// Whether an NPC of this rank may be targeted: its flag (1 &lt;&lt; rank) must be set in enemyType.
        /// </summary>
        public bool canAttackBoss(int rank)
        {
            return (enemyType & (1 << rank)) != 0;
        }
    }
}
