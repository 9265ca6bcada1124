/*
 * Runs a puzzle of rotating pieces. On start, every piece gets a random turn and the shuffle sound
 * plays. Each click on a piece then plays a click and asks this manager whether the puzzle is
 * solved, which plays the win sound and flashes the animator.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    [SerializeField] private Piece[] _pieces;
    [SerializeField] private AudioClip _sonMelange;
    [SerializeField] private AudioClip _sonClic;
    [SerializeField] private AudioClip _sonGagne;
    [SerializeField] private Animator _carreFlashFx;

    private AudioSource _audio;

    private void Start()
    {
        _audio = GetComponent<AudioSource>();
        Commencer();
    }

    public void Commencer()
    {
        for (int i = 0; i < _pieces.Length; i++)
        {
            _pieces[i].RotationAleatoire();
        }

        JouerSon("Melange");
    }

    public void VerifierSiFini()
    {
        // Only the first four array entries are checked, so the array needs at least four pieces;
        // the puzzle counts as solved when each of them sits at angle 0.
        if (  _pieces[0].BienPlacee() && _pieces[1].BienPlacee() && _pieces[2].BienPlacee() && _pieces[3].BienPlacee()  )
        {
            JouerSon("Gagne");
            _carreFlashFx.SetTrigger("flash");
        }
    }

    public void JouerSon(string nomDuSon)
    {
        // Any name other than these three plays nothing.
        if (nomDuSon == "Clic")
            _audio.PlayOneShot(_sonClic);
        else if (nomDuSon == "Melange")
            _audio.PlayOneShot(_sonMelange);
        else if (nomDuSon == "Gagne")
            _audio.PlayOneShot(_sonGagne);
    }
}
