using UnityEngine;
using System;

[Serializable]
public class steer : MonoBehaviour
{
	public float maksimumDonusAcisi = 500f; //En fazla ne kadar döneceğini ayarladığımız yer
	public float direksiyonEbat = 256f; //Direksiyonun boyutu
	
	private Vector2 deltaPivot = Vector2.zero; //Direksiyonun merkezini pivot noktası belirlemek
	public float direksiyonDuzelmeHizi = 200f; //Düzelme hızı
	
	public Texture2D direksiyonTexture; //Direksiyonun texture'ı
	
	private float direksiyonEgim; //En maksimum dönme açısının % kaç'ı yapılıp yapılmadığını gösterir -1 ile 1 arasında değişir
	private bool direksiyonTutuluyor; //Direksiyon tutuluyor mu tutulmuyor mu
	private Rect direksiyonKonum;
	private Vector2 direksiyonMerkez; //"direksiyonun Gerçek merkezi" burada bulunuyor
	
	private float direksiyonEskiEgim; //direksiyonun eski eğimi
	
	/// <summary>
	/// -1 means no finger holds the wheel; real finger ids are not negative.
	/// </summary>
	private int parmakId = -1;
	
	
	
	
	//Bu fonksiyonda önemli bir dizi şey yapılıyor
	public void Start()
	{
		direksiyonTutuluyor = false; //Direksiyonun tutulmadığını varsayarak başlıyoruz
		// The wheel sits 800 px left of the right-hand wheel slot, flush with the bottom edge. On
		// screens narrower than about 1056 px x goes negative.
		direksiyonKonum = new Rect(Screen.width - direksiyonEbat -800 , Screen.height - direksiyonEbat -0, direksiyonEbat, direksiyonEbat);


		
		// GUI rects count y from the top and touches from the bottom, so the centre's y is flipped
		// into touch space.
		direksiyonMerkez = new Vector2(direksiyonKonum.x + (direksiyonKonum.width * 0.5f), Screen.height - direksiyonKonum.y - (direksiyonKonum.height * 0.5f));
		direksiyonEgim = 0;
	}
	public float EgimiAl() //Direksiyonun eğimini veren fonksiyon (Bu bizim için çok yararlı olacak)
	{
		return direksiyonEgim;
	}
	
	public void Update()
	{
		// Logs the tilt every frame.
		print(direksiyonEgim);
		if(direksiyonTutuluyor) //Direksiyon tutulmakta iken
		{
			// If the holding finger is not found this frame, kordinat stays (0,0) and the tilt is
			// still updated from that point.
			Vector2 kordinat = default(Vector2);
			foreach(Touch dokunus in Input.touches) //Tüm Parmakları kontrol et
			{
				if(dokunus.fingerId == parmakId) //Direksiyonu tutan parmak mı diye kontrol ediyoruz
				{
					kordinat = dokunus.position;
					if(dokunus.phase == TouchPhase.Ended || dokunus.phase == TouchPhase.Canceled) //Eğer DirektiyonaTutuluyor true iken parmağımız çekilmiş ise
					{
						direksiyonTutuluyor = false; //direksiyon tutulmuyor artık
					}
				}
			}
			
			
			
			// Vector2.Angle is unsigned, 0 to 180, so the side is taken from x below.
			var aci = Vector2.Angle(Vector2.up, kordinat - direksiyonMerkez);//Direksiyon yukarı yani arabanın gideceği yöne giderken direksiyon ile parmağımız arasındaki açı
			
			// Touches within 20 px of the centre change nothing, which avoids jumps when the angle
			// is unstable near the centre.
			if(Vector2.Distance(kordinat, direksiyonMerkez) <= 20.0f){} //Eğer parmak direksiyon merkezinin 20 pixel yakınında ise bir time out noktasına geliyoruz
			else
				if(kordinat.x > direksiyonMerkez.x)
					direksiyonEgim -= aci - direksiyonEskiEgim;
				else //Direksiyon zaten sığırken dahil bu döneceği açı kadar eğimini artırıyoruz
					direksiyonEgim += aci - direksiyonEskiEgim;
			
			if(direksiyonEgim > maksimumDonusAcisi) //Eğer Eğim maksiumum dönüş açısının üstünde ise kendisine maksimum sınır koyuyoruz
				direksiyonEgim = maksimumDonusAcisi;
			else
				if(direksiyonEgim < -maksimumDonusAcisi) //Eğer Eğim minumunda ise (aşağı kısımda) kendisine minumum sınır koyuyoruz
					direksiyonEgim = -maksimumDonusAcisi;
			
			// Stores the raw angle so the next frame only adds the change. Example: 30 then 45
			// degrees on the left side adds 15.
			direksiyonEskiEgim = aci;
		}
		else //Eğer direksiyon tutulmuyorsa
		{
			foreach(Touch dokunus in Input.touches)
			{
				if(dokunus.phase == TouchPhase.Began) //Eğer Sadece dokunduğumuzda
					if(direksiyonKonum.Contains(new Vector2(dokunus.position.x, Screen.height - dokunus.position.y))) //Ve direksiyonun üzerine dokunduğumuz zaman
					{
						direksiyonTutuluyor = true; //Direksiyon artık tutulduğuna dair
						// Seeds the previous angle with the grab point so taking hold does not
						// jump the wheel.
						direksiyonEskiEgim = Vector2.Angle(Vector2.up, dokunus.position - direksiyonMerkez); //Ve direksiyonun eski ağısının aslında yeni doğru yere geliyor
						parmakId = dokunus.fingerId;
					}
			}
			
			
			if(!Mathf.Approximately(0, direksiyonEgim)) //Eğer 0'a eşit değilse
			{
				var duzelmeMiktari = direksiyonDuzelmeHizi * Time.deltaTime;
				
				// Snaps to 0 when a step would overshoot. Example: 200 per second over 0.02 s is
				// 4, so a tilt of 3 becomes 0.
				if(Mathf.Abs(duzelmeMiktari) > Mathf.Abs(direksiyonEgim))
					direksiyonEgim = 0;
				else
					if(direksiyonEgim > 0)
						direksiyonEgim -= duzelmeMiktari;
					else
						direksiyonEgim += duzelmeMiktari;
			}
		}
	}
	public void OnGUI()
	{
		// The GUI matrix is saved and restored so the rotation affects only the wheel texture.
		var matrixYedek = GUI.matrix;
		GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot); //Döndürme komutu
		GUI.DrawTexture(direksiyonKonum, direksiyonTexture); //Texture'ı çizme komutu
		GUI.matrix = matrixYedek;
		
	}
}
