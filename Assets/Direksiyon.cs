/*
 * Draws an on-screen steering wheel in the bottom-left corner that the player turns by dragging
 * one finger around its centre, and converts its angle into front-wheel steering. Update tracks
 * the holding finger, accumulates the wheel angle, clamps it, and springs it back to zero once
 * released. The same angle drives WheelCollider steering, the front wheel meshes' yaw and the
 * rotation of the texture drawn in OnGUI. Wheel meshes also spin each frame from their collider's
 * rpm.
 */
using System;
using UnityEngine;

[Serializable]
public class Direksiyon: MonoBehaviour
{
	public float maksimumDonusAcisi;
	public float direksiyonEbat;
	private Vector2 deltaPivot;
	public float direksiyonDuzelmeHizi;
	public Texture direksiyonTexture;
	private float direksiyonEgim;
	private bool direksiyonTutuluyor;
	private Rect direksiyonKonum;
	private Vector2 direksiyonMerkez;
	private float direksiyonEskiEgim;
	private int parmakId;
	public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	public Transform wheelFLTrans;
	public Transform wheelFRTrans;
	public Transform wheelRLTrans;
	public Transform wheelRRTrans;
	public Direksiyon()
	{
		maksimumDonusAcisi = 360f;
		direksiyonEbat = 256;
		deltaPivot = Vector2.zero;
		direksiyonDuzelmeHizi = 200f;
		parmakId = -1;
	}
	
	public virtual void Awake()
	{
	}

	public virtual void Start()
	{
		direksiyonTutuluyor = false;
		// The rectangle is in GUI coordinates, where y grows downward, so it sits 10 pixels from
		// the left and bottom edges.
		direksiyonKonum = new Rect(10,Screen.height - direksiyonEbat - 10,direksiyonEbat,direksiyonEbat);
		// The centre is converted to touch coordinates, where y grows upward: with a 1080-pixel
		// screen and size 256, the rect's y is 814 and the centre's y is 1080 - 814 - 128 = 138.
		direksiyonMerkez = new Vector2(direksiyonKonum.x + direksiyonKonum.width * 0.5f,Screen.height - direksiyonKonum.y - direksiyonKonum.height * 0.5f);
		direksiyonEgim = 0;
		
	}
	
	public virtual float EgimiAl()
	{
		// Divides by 10, so the 360-degree limit gives 36 degrees of wheel steer, with the sign
		// flipped.
		wheelFL.steerAngle = -direksiyonEgim/10;
	    wheelFR.steerAngle = -direksiyonEgim/10;
		return direksiyonEgim;
	}
	

	public virtual void Update()
	{
		EgimiAl();
		//rpm wheels
	    wheelFLTrans.Rotate( wheelFL.rpm / 60*-360*Time.deltaTime,0f,0f);
		wheelFRTrans.Rotate( wheelFR.rpm / 60*-360*Time.deltaTime, 0f, 0f);
		wheelRLTrans.Rotate( wheelRL.rpm / 60 * 360 * Time.deltaTime, 0f, 0f);
		wheelRRTrans.Rotate( wheelRR.rpm / 60 * 360 * Time.deltaTime, 0f, 0f);
		float eulerAngleY = wheelFL.steerAngle - wheelFLTrans.localEulerAngles.z;
		Vector3 yAngles = wheelFLTrans.localEulerAngles;
		yAngles.y = eulerAngleY;
		wheelFLTrans.localEulerAngles = yAngles;
			float eulerAngleYr = wheelFR.steerAngle - wheelFRTrans.localEulerAngles.z;
		Vector3 yAnglesr = wheelFRTrans.localEulerAngles;
		yAnglesr.y = eulerAngleYr;
		wheelFRTrans.localEulerAngles = yAnglesr;
		print(direksiyonEgim);
		if(direksiyonTutuluyor)
		{
			Vector2 tutulanPozisyon=new Vector2();
			foreach(Touch dokunus in Input.touches)
			{
				if(dokunus.fingerId == parmakId)
				{
					tutulanPozisyon = dokunus.position;
					if(dokunus.phase == TouchPhase.Ended || dokunus.phase == TouchPhase.Canceled)
						direksiyonTutuluyor = false;
				}
			}

			// Vector2.Angle is unsigned (0 to 180), so the x test below supplies the turning
			// direction.
			float yeniEgim = Vector2.Angle(Vector2.up,tutulanPozisyon - direksiyonMerkez);



			// Within 20 pixels of the centre the angle jumps unpredictably, so no change is
			// applied there, though the previous angle is still updated.
			if(!(Vector2.Distance(tutulanPozisyon,direksiyonMerkez) <= 20f))
			{
				if(tutulanPozisyon.x > direksiyonMerkez.x)
					direksiyonEgim -= yeniEgim - direksiyonEskiEgim;
					else direksiyonEgim += yeniEgim - direksiyonEskiEgim;
				
			}
			
			if(direksiyonEgim > maksimumDonusAcisi)
				direksiyonEgim = maksimumDonusAcisi;
				else if(direksiyonEgim < -maksimumDonusAcisi)
					direksiyonEgim = -maksimumDonusAcisi;
					
					
			direksiyonEskiEgim = yeniEgim;
		}
		else
		{
			foreach(Touch dokunus in Input.touches)
			{
				if(dokunus.phase == TouchPhase.Began)
					if(direksiyonKonum.Contains(new Vector2(dokunus.position.x,Screen.height - dokunus.position.y)))
					{
						direksiyonTutuluyor = true;
						direksiyonEskiEgim = Vector2.Angle(Vector2.up,dokunus.position - direksiyonMerkez);
						parmakId = dokunus.fingerId;
					}
			}


			
			if(!Mathf.Approximately(0,direksiyonEgim)) {
				float egimDegisim = direksiyonDuzelmeHizi * Time.deltaTime;
				// The return step is direksiyonDuzelmeHizi degrees per second, e.g. 200 * 0.016 =
				// 3.2 per frame; if that overshoots zero, the angle snaps to zero.
				if(Mathf.Abs(egimDegisim) > Mathf.Abs(direksiyonEgim))
					direksiyonEgim = 0;
					else if(direksiyonEgim > 0)
						direksiyonEgim -= egimDegisim;
						else direksiyonEgim += egimDegisim;
			}
		}
		
	}
	
	
	public virtual void OnGUI()
	{
		Matrix4x4 matrixYedek = GUI.matrix;
		
		GUIUtility.RotateAroundPivot(-direksiyonEgim,direksiyonKonum.center + deltaPivot);
		
		GUI.DrawTexture(direksiyonKonum,direksiyonTexture);
		// Restores the saved matrix so the rotation affects only the wheel texture.
		GUI.matrix = matrixYedek;
		
	}
}
