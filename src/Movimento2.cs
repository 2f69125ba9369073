/*
 * Drives a 2D rigidbody by writing its velocity every frame from the horizontal and vertical input
 * axes, each scaled by 10. Start caches the Rigidbody2D and SpriteRenderer that both movement
 * methods use, and freezes rotation.
 */
using UnityEngine;

public class Movimento2 : MonoBehaviour
{
	private void Start()
	{
		this.Personagem = base.gameObject.GetComponent<Rigidbody2D>();
		this.Personagem.freezeRotation = true;
		this.pers_SpriteRenderer = base.gameObject.GetComponent<SpriteRenderer>();
	}

	private void Update()
	{
		this.movimentoHorizontal(10f);
		this.MovimentoVertical(10f);
	}

	private void movimentoHorizontal(float forca)
	{
		this.direcaoHorizontal = Input.GetAxis("Horizontal");
		// The current y velocity is kept so that this call changes only x. For example, an axis
		// value of 0.5 gives an x velocity of 5.
		Vector2 velocity = new Vector2(this.direcaoHorizontal * forca, this.Personagem.velocity.y);
		this.Personagem.velocity = velocity;
		// Zero input changes neither branch, so the sprite keeps its last facing.
		if (this.direcaoHorizontal > 0f)
		{
			this.pers_SpriteRenderer.flipX = false;
		}
		if (this.direcaoHorizontal < 0f)
		{
			this.pers_SpriteRenderer.flipX = true;
		}
	}

	private void MovimentoVertical(float forca)
	{
		this.direcaoVertical = Input.GetAxis("Vertical");
		// Keeps the x value that movimentoHorizontal just set, so calling both in Update combines
		// the two axes.
		Vector2 velocity = new Vector2(this.Personagem.velocity.x, this.direcaoVertical * forca);
		this.Personagem.velocity = velocity;
	}

	private Rigidbody2D Personagem;

	private SpriteRenderer pers_SpriteRenderer;

	private float direcaoHorizontal;

	private float direcaoVertical;
}
