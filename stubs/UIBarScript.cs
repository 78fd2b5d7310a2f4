// Stand-in for the UI bar asset's script: UpdateValue fills the bar to value/max.
using UnityEngine;

public class UIBarScript : MonoBehaviour
{
	public float fill;

	public void UpdateValue(int value, int max)
	{
		fill = (float)value / max;
	}
}
