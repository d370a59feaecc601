/*
 * Inspector fields for a click sound and normal and hover button textures.
 */
using UnityEngine;

public class gunChange : MonoBehaviour
{
	public AudioClip btnClick;
	public Texture2D normalTex;
	public Texture2D hoverTex;
}
