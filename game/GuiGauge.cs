/*
 * Draws a needle over a GUITexture gauge on each GUI pass, rotated by m_value as set by SetValue;
 * Start caches the background whose inset OnGUI reads.
 */
using UnityEngine;

public class GuiGauge : MonoBehaviour
{
	public float m_value;

	private GUITexture m_gaugeBackground;

	public Vector2 m_needleOffset;

	public int m_needleMargin;

	public Texture2D m_needleTexture;

	public float m_minRotation = -120f;

	public float m_maxRotation = 120f;

	public Vector2 needleSize;

	private void Start()
	{
		this.m_gaugeBackground = base.guiTexture;
	}

	private void OnGUI()
	{
		// The position is scaled as a screen fraction and shifted by offset and inset, then y is
		// flipped because GUI coordinates grow downward.
		Vector2 pivotPoint = new Vector2(base.transform.position.x * Screen.width + (this.m_needleOffset.x + this.m_gaugeBackground.pixelInset.x), Screen.height - (base.transform.position.y * Screen.height + (this.m_needleOffset.y + this.m_gaugeBackground.pixelInset.y)));
		// The needle is centred on the pivot, with its bottom edge m_needleMargin pixels below it.
		Vector2 needleTextOffset = new Vector2(pivotPoint.x - this.needleSize.x * 0.5f, pivotPoint.y - (this.needleSize.y - this.m_needleMargin));
		// Lerp clamps m_value to 0..1, so 0.5 gives 0 degrees with the default limits.
		GUIUtility.RotateAroundPivot(Mathf.Lerp(this.m_minRotation, this.m_maxRotation, this.m_value), pivotPoint);
		GUI.DrawTexture(new Rect(needleTextOffset.x, needleTextOffset.y, this.needleSize.x, this.needleSize.y), this.m_needleTexture);
	}

	public void SetValue(float v)
	{
		this.m_value = v;
	}
}
