/*
 * Models one puzzle piece: each click turns it a quarter turn, keeps its tracked angle in step,
 * and asks the manager to check for a win.
 */
using UnityEngine;

public class Piece : MonoBehaviour
{
    [SerializeField] private GameManager _gameManager;

    private float _angle;

    public void RotationAleatoire()
    {
        // The integer Range excludes 4, giving 90, 180 or 270, so no piece starts solved.
        _angle = Random.Range(1, 4) * 90;
        Tourner(_angle);
    }

    void OnMouseDown( )
    {
        _gameManager.JouerSon("Clic");

        _angle += 90;

        // Wraps 270 + 90 = 360 back to 0, so BienPlacee can test for exactly 0.
        if (_angle >= 360)
            _angle = 0;

        Tourner(_angle);

        _gameManager.VerifierSiFini();
    }

    public bool BienPlacee()
    {
        return _angle == 0;
    }

    public void Tourner(float degres)
    {
        _angle = degres;
        transform.rotation = Quaternion.Euler(0,0,degres);
    }
}
