/*
 * Switches effects between two detail levels. Low hides the listed objects and caps each listed
 * particle system at its maxNum. High shows the objects again and restores the particle counts
 * recorded before capping.
 */
using UnityEngine;

public class EffectLevelCtr : MonoBehaviour {
	[System.Serializable]
	public class ParticleData
	{
		public ParticleSystem particle;
		public int maxNum;
		/// <summary>
		/// A value of -1 means the original maxParticles is not recorded yet. Once recorded, the
		/// value is never overwritten, so repeated limits still restore the first count.
		/// </summary>
		private int curNum = -1;

		public void SetLimit(bool isLimit)
		{
			if(particle == null)
			{
				return;
			}
			if(isLimit)
			{
				if(curNum < 0)
				{
					curNum = particle.maxParticles;
				}
				particle.maxParticles = maxNum;
			}
			else
			{
				if(curNum < 0)
				{
					curNum = particle.maxParticles;
				}
				else
				{
					particle.maxParticles = curNum;
				}
			}
		}
	}
	public GameObject[] m_HideEff;
	public ParticleData[] m_Particles;
	/// <summary>
	/// This starts true, so calling SetLevelHigh first skips touching the objects.
	/// </summary>
	private bool objActive = true;

	public void SetLevelHigh()
	{
		SetVis(true);
		SetParticles(false);
	}

	public void SetLevelLow()
	{
		SetVis(false);
		SetParticles(true);
	}

	private void SetVis(bool isShow)
	{
		if(m_HideEff == null)
		{
			return;
		}

		if(isShow == objActive)
		{
			return;
		}

		for(int i=0;i<m_HideEff.Length;i++)
		{
			if(m_HideEff[i] != null)
			{
				m_HideEff[i].SetActive(isShow);
			}
		}

		objActive = isShow;
	}

	private void SetParticles(bool isLimit)
	{
		if(m_Particles == null)
		{
			return;
		}

		for(int i=0;i<m_Particles.Length;i++)
		{
			if(m_Particles[i] != null)
			{
				m_Particles[i].SetLimit(isLimit);
			}
		}
	}
}
