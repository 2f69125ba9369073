/*
 * Moves a 2D rigidbody by adding forces instead of setting its velocity, so speed builds up and
 * carries on after input stops. Update pushes sideways with force 9.1 times the axis value and
 * upward with force 25 while Jump is held. Any collision prints a message.
 */
using UnityEngine;

public class movimentojogador : MonoBehaviour
{
	private void OnCollisionEnter2D(Collision2D colidiu)
	{
		MonoBehaviour.print("bate");
	}

	private void Start()
	{
		this.pers_Rigidbody2D = base.gameObject.GetComponent<Rigidbody2D>();
		this.pers_SpriteRenderer = base.gameObject.GetComponent<SpriteRenderer>();
		this.pers_Rigidbody2D.freezeRotation = true;
	}

	private void Update()
	{
		this.MovimentoHorizontal(9.1f);
		this.Pulo(25f);
	}

	private void Pulo(float forcay)
	{
		// Force is added on every frame the button is held, not once per press.
		if (Input.GetButton("Jump"))
		{
			Vector2 force = new Vector2(0f, forcay);
			this.pers_Rigidbody2D.AddForce(force);
		}
	}

	private void MovimentoHorizontal(float forcax)
	{
		float axis = Input.GetAxis("Horizontal");
		// The force is proportional to the axis value. A full right input gives a force of (9.1,
		// 0).
		Vector2 force = new Vector2(axis * forcax, 0f);
		this.pers_Rigidbody2D.AddForce(force);
		// Zero input leaves flipX unchanged.
		if (axis > 0f)
		{
			this.pers_SpriteRenderer.flipX = false;
		}
		if (axis < 0f)
		{
			this.pers_SpriteRenderer.flipX = true;
		}
	}

	private Rigidbody2D pers_Rigidbody2D;

	private SpriteRenderer pers_SpriteRenderer;
}
