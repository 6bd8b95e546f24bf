/*
 * Fills an on-screen information window with a heading and a long description chosen by a key,
 * picking English or Spanish text from a global language string, then optionally plays an open or
 * close clip on the object holding the script. One comma-separated message drives everything: its
 * first part selects the animation and its second selects the content. The labels, scroll bar and
 * language button are found by name in the scene on each call, so nothing is cached and the window
 * keeps whatever text was last written. Two public helpers start and stop the audio source of any
 * object passed in, sharing no state with the text logic.
 */
using UnityEngine;
using HutongGames.PlayMaker;

/// <summary>
/// Holds no fields: all state lives in the scene objects looked up by name and in the global
/// language string, so every call starts from scratch.
/// </summary>
public class QuestWindowC : MonoBehaviour
{
	/// <summary>
	/// Expects one string "action,file"; for example "open,p03" gives action "open" and file "p03".
	/// Split breaks at every comma and nothing is trimmed. A message without a comma throws
	/// IndexOutOfRangeException on the second element before any label changes. Parts after the
	/// second are ignored. "open, p03" gives file " p03", which matches no case. Being private, it
	/// cannot be called directly from other classes, but Unity's SendMessage reaches private
	/// methods by name.
	/// </summary>
	private void QuestWindowCtrl(string message)
	{
		//Split Functions by "," of function argument.
		string[] arguments = message.Split(',');
		//Identify the string that defines if the call is to open or close the window
		string action = arguments[0];
		//Identify the name of the file from where the text will be uploaded.
		string file = arguments[1];
		
		//Set the title of the Title UI Label
		UILabel title = GameObject.Find("Quest_Header_Text").GetComponent<UILabel>();   
		//Set the description/text of the text UI Label
		UILabel text = GameObject.Find("Quest_Text").GetComponent<UILabel>();   
		// These lookups run on every call, and GameObject.Find returns only active objects. If a
		// name is missing, the object is inactive or the component is absent, a member access on
		// the null result throws. All four lookups come before any text is written, so in that
		// case the call stops with an exception and no title or body is set.
		UIScrollBar scrollbar = GameObject.Find("Quest_Scroll_Bar").GetComponent<UIScrollBar>();
		//Set scroll bar to the top to display the begining of the text
		scrollbar.scrollValue = 0;
		
		// Language of the Window
		
		string language = FsmVariables.GlobalVariables.GetFsmString("mlanguage").Value;
		// Looked up and rewritten on every call, including a close action, so the button label
		// always follows the current global language.
		UILabel languageText = GameObject.Find("Language_Button_Label").GetComponent<UILabel>();  
		// The button shows the language it would switch to, not the current one: with "english" it
		// reads Spanish. The match is exact and case-sensitive, so "English" or any other value
		// leaves the label as it was.
		switch( language )
		{
		// With English active the button offers Spanish; the next case does the reverse.
		case "english":
			languageText.text = "Spanish";
			break;
		// The text cases below test only for "english", so this value and any unmatched one both
		// select the Spanish bodies.
		case "spanish":
			languageText.text = "English";
			break;
		} 
		
		// Chooses the content. Each case writes the title once, then writes the body in English
		// only when language equals "english"; any other value, including "spanish", gets the
		// Spanish body. An unrecognised key such as "p12" matches no case, so both labels keep the
		// previous window's text while the scroll reset and the animation still happen.
		switch(file)
		{
			// Introductory panel: general background on the exhibit, the artist and the myth,
			// before the painting keys.
			case "intro":			
				// The painting keys have titles with a Spanish line and an English line, but this
				// title is one English word in either language.
				title.text = "Welcome";
			if (language == "english")
			{
				// A single literal: each \n\n leaves an empty line between paragraphs in the
				// label, and each \" shows a quote mark around the exhibit name.
				text.text = "Welcome to the virtual environment of the Leopoldo Flores University Museum. In this, you will find the permanent exhibit \"El hilo de Ariadna\" or \"Ariadne's thread\". This is the Exhibit Room B of the museum.  In Greek Mythology the Minotaur was imprisoned in a maze called the Labyrinth. This gallery was design to simulate the descent of the hero, Theseus, into the labyrinth to confront the Minotaur. \n\nIn this tour, you will be able to read and listen to the description of the paintings.\n\nBefore we start the tour, let's learn a little bit about the artist Leopoldo Flores and the Minotaur myth.\n\nFlores, also known for his work \"Cosmovitral\", is considered the master of movement, space, and light. In his mural paintings he uses the contrast of light and shadows, and the characters in his paintings are generally portrayed while in movement. While viewing this exhibit, keep this in mind and try to find these elements.\n\nMinotaur Myth\n\nMinos, king of Crete, governed the Island with his wife, Queen Phasifae. The king asked the god Poseidon, for an animal to sacrifice as a sign of adoration. Poseidon sent the beautiful White Bull which emerged from the sea. As soon as people saw the Bull's beauty, King Minos decided not to sacrifice it. Instead he chose to sacrifice a normal bull in its place. Of course, Poseidon noticed the deceit, and decided to punish the king by making Queen Phasifae fall in love with the White Bull.\n\nQueen Phasifae infatuated by the beauty of the Bull, tried by all means to mate with him. The Queen asked Daedalus to build her an outfit that would attract the White Bull. The illusion was successful, and she eventually gave birth to Aterion. To her surprise and horror, Aterion was born with the body of a man and a head of a bull. Minotaur means Mino's bull in Ancient Greek. \n\nWhen the king realized the queen's betrayal, he decided to imprison the Minotaur. He commanded Daedalus to design a prison to hold the Minotaur. Daedalus constructed the prison in the form of a maze known as the Minotaur's Labyrinth. The king announced that the Minotaur was a danger to the people and had to be confined in the labyrinth.\n\nThe Minotaur was rejected by his mother, stepfather, and all of Crete because of his deformity. Locked in the labyrinth, the Minotaur's only sustenance and contact with the outside world were the 14 human sacrifices, seven boys and seven girls from Athens.\n\nHowever, the interpretation of the myth according to Leopoldo Flores, is that the Minotaur was not a dangerous animal - just a person, alone and rejected by society due to his appearance. When the people were thrown into the labyrinth, the Minotaur could hear their screams of terror and anguish. He killed them to alleviate their suffering and fed himself on their remains for survival.\n\nMany years later, a young Athenian prince named Theseus decided to finish this bloody tradition. He knew that the only way was to kill the Minotaur. However he also knew that the labyrinth was a really complicated entanglement of passages and was impossible to get out of it. In his travel to Crete, he was presented to Ariadne, daughter of king Minos and Queen Phasifae. The god Poseidon, Theseus' father, made Ariadne fall in love with him. Ariadne then decided to help Theseus, so she started planning the escape from the labyrinth. She gave Theseus a thread which he tied at the entrance of the labyrinth in order to find his way back.\n\nAt the center of the labyrinth, Theseus confronted the Minotaur and both fought for their lives. The Minotaur overpowered Theseus but hesitated before killing him.  Instead the Minotaur decided to yield and let Theseus kill him, ending the years of suffering, loneliness, and rejection. Theseus killed the Minotaur in an act of treachery by stabbing him in the back. After the fight, Theseus retraced his steps following the thread to escape the labyrinth. He is reunited with Ariadne, and together they leave Crete. During the return trip to Athens, he abandoned Ariadne at Naxos Island as he was not in love with her but rather with Fedra, Ariadne's younger sister.\n\nLeopoldo Flores interprets this myth as a reflection of real life, and he utilizes it to get inspiration to create this series of mural paintings. The characters, despite being mythical, can also be real. Different feelings are shown in this story: love, betrayal, infidelity, discrimination, ambition, hate, passion and power.";
			}
			else
			{
				// Built only from literals joined with +, which C# treats as one constant string,
				// so splitting it into pieces has no run-time cost. It is longer than the English
				// body and tells the visitor twice to click a painting for its information.
				text.text = "Bienvenidos al ambiente virtual online en tercera dimensión del Museo Universitario Leopoldo Flores. Esta es la sala B del museo. En esta se encuentra la exhibición permanente \"El Hilo de Ariadna\". Esta sala fue construida específicamente para albergar dicha exhibición, y tiene la forma de laberinto, ya que en el mito del Minotauro se menciona el Laberinto de Creta, el cual había que cruzar para llegar a él.\n\n" +" Para accesar la información de las pinturas, solamente tienes que dar un click en ellas.\n\n" +"En este recorrido virtual podrás leer y escuchar la  descripción de las pinturas.\n\n" +"Antes de comenzar con nuestro recorrido, vamos a conocer un poco más sobre el Mito del Minotauro y sobre el Maestro  Leopoldo Flores.\n\n" +"Leopoldo Flores nació en Tenancingo en 1934. A lo largo de su vida ha diseñado cientos de murales, en su mayor parte transportables  o efímeros. Flores está considerado como el maestro del movimiento, del espacio y de la luz. En sus pinturas murales maneja contrastes de luz y sombra y los personajes reflejados en ellas generalmente se encuentran en movimiento. Recuerda esto cuando estés viendo las pinturas de esta serie y trata de encontrar estos elementos en ellas. Una de las obras más importantes y reconocidas del Maestro Flores es el Cosmovitral, el cual se encuentra en el centro de la ciudad de Toluca.\n\n" +"Recuerda: Para accesar la información de las pinturas, solamente tienes que dar un click en ellas.\n\n" +"El Mito del Minotauro\n\n" +"El Rey Minos gobernaba la isla de Creta junto con su esposa, la reina Phasifae. El Rey pidió al Dios Poseidón un animal para poderlo sacrificar en su honor. Poseidón entonces envió un hermoso toro blanco el cual hizo salir del mar. La gente al verlo se dio cuenta de su belleza y el rey Minos decidió no sacrificarlo. Poseidón descubrió el engaño del Rey y en castigo hizo que su esposa, la Reina Phasifae se enamorara del toro. \n\n" +"La Reina Phasifae cayó perdidamente enamorada del toro y por todos los medios buscó tener un acercamiento íntimo con él, para lo cual recurrió a Dédalo y le pidió construir un disfraz para poder engañar al toro y tener este acercamiento. De los amores de la Reina Phasifae y el toro blanco nació el minotauro Aterion, el cual era un hombre con cabeza de toro. De ahí que el significado de minotauro es Toro de Minos. El Rey Minos, al darse cuenta del engaño de su esposa, decide encerrar al Minotauro alejándolo de la gente, con la creencia de que al ser mitad humano, mitad animal, podía ser peligroso para su pueblo.\n\n"+"El Rey Minos acudió a Dédalo y le pidió construir una prisión para encerrar a ese ser que consideraba monstruoso. Dédalo entonces construyó el Laberinto de Creta, mejor conocido como el Laberinto del Minotauro.\n\n" +"Desde su nacimiento, el Minotauro fue rechazado, primero por su madre, después por su padrastro y finalmente por toda la sociedad Cretense, debido a su deformidad. \n\n"+"Después de ser encerrado en el laberinto, la única forma de alimentarlo era arrojándole 14 jóvenes cada año, 7 mujeres y 7 hombres atenienses. Sin embargo, la interpretación del Maestro Flores es que el Minotauro no era un animal peligroso, sino un ser diferente, solo y rechazado por la sociedad. Cuando las personas eran arrojadas al laberinto, el Minotauro escuchaba sus gritos de terror y angustia y decidía matarlos para terminar su sufrimiento. Posteriormente se alimentaba de ellos por instinto de supervivencia.\n\n"+"Después de muchos años de sacrificios ofrecidos al Minotauro, un joven ateniense llamado Teseo decidió terminar con esta sanguinaria tradición. El sabía que la única forma de hacerlo era matando al Minotauro. Sin embargo, también sabía que el laberinto era una maraña de pasajes, de los cuales era imposible salir. En su viaje a Creta, Teseo conoce a Ariadna, hija del Rey Minos y la Reina Phasifae y media hermana del Minotauro. El Dios Poseidon, quien es padre de Teseo, hace que Ariadna se enamore profundamente de su hijo. Ella entonces decide ayudar a Teseo para que pueda salir del laberinto, de modo que le da un ovillo de hilo, el cual Teseo ata a la entrada. \n\n"+"Así es como Teseo logra encontrar al Minotauro al fondo del laberinto. Ambos luchan por su vida y al final, cuando el Minotauro está a punto de matar a Teseo, decide perdonarle la vida,  y en lugar de ello se deja vencer, para así terminar de sufrir su soledad y el rechazo de la gente. Teseo entonces mata al Minotauro a traición, clavándole una espada en su espalda. \n\n"+"Al finalizar la lucha, Teseo logra salir del laberinto gracias al ovillo de hilo, y va en busca de Ariadna. Ambos salen de Creta, pero en su viaje, Teseo la abandona en la isla de Naxos, ya que no estaba enamorado de ella, sino de Fedra, hermana menor de Ariadna.\n\n" +"El Maestro Leopoldo Flores retoma esta historia, la cual interpreta como una metáfora de la realidad,  y la utiliza para crear esta serie de pinturas murales. Los personajes, a pesar de ser mitológicos, pueden corresponder a personas comunes y corrientes. Diferentes sentimientos están plasmados en esta colección: amor, traición, infidelidad, discriminación, ambición, odio, pasión y poder.\n\n";
			}
			// C# rejects a switch section that runs into the next one, so every case added here
			// needs its own break.
			break;
				
			
			// Its title and both bodies are identical to the p11 case, so editing one key's text
			// does not change the other.
			case "mito":
				// Painting titles put the Spanish name on the first line and the English name on
				// the second, whatever the language. For example, p01 shows its Spanish title
				// above "Ariadne, liberating and victim".
				title.text = "\"Minotauro de las rocas\"\n" +"\"Minotaur of the rocks\""; 
				if (language == "english"){
					text.text = "If we carefully observe the rocks at the bottom of the exhibit, we see the Minotaur. When this space was designed, the architect intended that at the end of the visit, there was to be a small space for gathering after viewing the paintings. However, when Flores visited the space, he asked the architect not to touch the rocks. Flores envisioned the Minotaur hidden among the rocks. At his request the rocks were not modified; instead, with a small amount of paint and the tremendous creativity of Flores, the Minotaur emerged. We can see the Minotaur's feet, an arm, and the bull's head with a single horn. The look in the Minotaur's eyes is striking. We can see his loneliness and sadness.";
				}
				else{
					text.text = "Observando detenidamente podemos darnos cuenta de que hay un Minotauro en las rocas del fondo. Cuando el espacio museístico fue diseñado se pensó que al final del laberinto, debería dejarse un espacio para el encuentro de los visitantes, sin embargo, cuando el Maestro Flores visitó por primera vez la sala pidió a los arquitectos que no tocaran las rocas que se hallaban en el suelo. El pintor percibió que, escondido entre las rocas se encontraba el Minotauro. Así pues, las rocas no se tallaron, no se modificaron, solamente se necesitó un poco de pintura y la creatividad de Leopoldo Flores para que el Minotauro emergiera. Podemos observar sus pies, su brazo y la cabeza de toro con el cuerno. La mirada del Minotauro es impactante, ella refleja soledad y tristeza.";
				}
					break;	
			
			// First of the numbered painting keys. Each one follows the same title-then-language
			// pattern, so adding a painting means adding a case with a title and both bodies.
			case "p01":
				title.text =  "\"Ariadna libertadora y victima\"\n" +"\"Ariadne, liberating and victim\"";		
				if (language == "english"){
					// Like several other English bodies, this one ends with a question to the
					// visitor after a blank line. Its Spanish counterpart has no such question, so
					// the two languages are not line-for-line translations.
					text.text = "In this painting you can observe Ariadne. In the myth, the Minotaur is the principal character, but for Flores, Ariadne is the focus. Ariadne, gives Theseus the leading thread that allows him to kill the Minotaur, and then allows him to escape the labyrinth. This is why Flores names this series \"Ariadne's thread\". This painting represents Ariadne with warm and passionate colors. She is giving everything for Theseus whom she does not know but nevertheless loves. You can see that the thread is another focal point of the painting.\n\nWhy do you think Flores used these colors?";
				}
				else{
					text.text = "En esta pintura se representa a Ariadna. En la historia, el Minotauro es el personaje principal, pero para el Maestro Flores, Ariadna es la protagonista. Ariadna, que con el hilo conductor, permite que Teseo entre al laberinto, derrote al Minotauro y salga del mismo sin perderse. Es por ello que él nombra esta serie de pinturas o colección \"El Hilo de Ariadna\". Esta pintura representa a Ariadna con colores cálidos y agresivos. Ella está dando todo por una persona que aun no conoce pero de quien se ha enamorado.  El hilo es otro punto focal de esta pintura. ";
				}
			break;
			
			case "p02":					
				// Its English body sends the visitor back to the p01 painting by that painting's
				// English title, so renaming p01's title would leave this text pointing at the old
				// name.
				title.text = "\"Ariadna hilandera del destino\"\n" +"\"Ariadne, seamstress of destiny\"";
				if (language == "english"){
					text.text = "This representation of Ariadne includes cold tones to represent her resignation of Theseus' deceit and betrayal. Her facial expression is the one of acceptance and dejection. She has realized that Theseus only used her.\n\nCompare this piece with the \"Ariadne, liberating and victim\" one and analyze how has she changed.";
				}
				else{
					text.text = "Esta representación de Ariadna incluye tonos fríos para representar su resignación ante el engaño y la traición de Teseo. Su expresión facial es la de una persona tranquila y resignada al no tener el amor de Teseo. Ella se ha dado cuenta de que su amado solamente la utilizó para su conveniencia. ";
				}
			break;
			
			case "p03":
				// The literal begins and ends with a space inside the quotes, and the label shows
				// those spaces as they are.
				title.text = " \"Las fauces del matadero\"\n" +"\"slaughterhouse passage\" ";
				if (language == "english"){
					// Gives the yearly count as 14. The Spanish body gives it as 7 men and 7
					// women, so a change to the count has to be made in both.
					text.text = "The only way to feed the Minotaur was to cast 14 Athenians into the labyrinth every year. This sacrifice is embodied in this painting. We can appreciate the characters in movement, the use of lights and shadows. It is important to highlight the facial expressions. You can perceive the anguish of the people who are falling, the horror on their faces knowing they are going to die. \n\nHow does Flores show movement in this painting?";
				}
				else{
					text.text = "El mito dice que para alimentar al Minotauro, cada año se le arrojaban 7 hombres y 7 mujeres. Este sacrificio está plasmado en esta obra del Maestro Flores en la que podemos apreciar las figuras en movimiento, el uso de luz y sombra. Es importante destacar las expresiones faciales. Se puede percibir la angustia de las personas que van cayendo, el terror de saber que van a morir.";
				}
			break;
			
			case "p04":
				title.text = "\"La danza del Minotauro\"\n" +"\"Minotaur's dance\"";
				if (language == "english"){
					text.text = "In this painting we see a person wearing a bull's mask. Flores represents the different masks we use, the different ways to behave in different social circles. Flores makes a reflection about the masks and the hypocrisy of the people. People sometimes do not behave the same way with family as they do with friends, or at work. We all use masks, we all are hypocrites.  Flores intimates that we judge other people without first knowing them.";					
				}
				else{
					// Longer than the English body: it adds closing sentences that apply the point
					// about appearances to the Minotaur himself.
					text.text = "En esta pintura aparece una persona portando una máscara de toro. El maestro Flores, trata de representar con ello, las diferentes máscaras que usamos. Las diferentes formas de comportarnos en diferentes círculos sociales.  El pintor nos invita a hacer una reflexión sobre las máscaras  y la hipocresía del ser humano. Las personas no se comportan de la misma forma con la familia que con los amigos, o en el trabajo, todos usamos máscaras, todos somos hipócritas. Además de ello, nos dejamos llevar por apariencias y juzgamos a los demás sin conocerlos. En el caso del Minotauro,  no era lo que aparentaba; no era una bestia, no era una persona mala; sin embargo fue encerrado y tratado como tal.";
				}
			break;
			
			case "p05":
				title.text = "\"El desdoblamiento del Minotauro\"\n" +"\"Minotaur, unfolding\"";
				if (language == "english"){
					text.text = "In this painting you can observe the Minotaur's movements. This painting also has to be read from right to left. Pay special attention to the facial expressions. Take a moment to note the yellow line across the painting. This line represents the light that is gradually fading away as soon as the Minotaur enters the labyrinth. On the right side the light concentration is stronger; on the left side it has dissipated and is almost unnoticeable. Also, note that all the bodies and facial expressions correspond to only one person: the Minotaur. On the right side we can see that the facial expressions are from a person who is furious and aggressive. The Minotaur is being locked up. The corporal movements are violent and aggressive too. On the left side we observe the Minotaur resigned; his movements are quieter; his loneliness is becoming present.\n\nWhy does the artist only portrays one person in this painting?";					
				}		
				else{
					text.text = "En esta obra están representados los movimientos del Minotauro. Este mural también debe ser leído de derecha a izquierda. Es importante observar las expresiones faciales plasmadas en el. Toma un momento para observar la línea amarilla que corre a lo largo de la pintura, ella representa la luz que va perdiendo el minotauro al ser introducido al laberinto. Del lado derecho la concentración de luz es más fuerte, del lado izquierdo apenas puede observarse. Es importante notar que los cuerpos y rasgos faciales, corresponden a una sola persona: el Minotauro. Del lado derecho vemos que las expresiones son de una persona que está furiosa y agresiva por estar siendo encerrada, sus movimientos corporales son violentos y rápidos. Del lado izquierdo podemos observar al Minotauro resignado, sus movimientos son más pausados, su soledad va haciéndose presente.";				
				}
			break;
			
			case "p06":
				title.text = "\"La concepcion del tauromorfo\"\n" +"\"tauromorph conception\"";
				if (language == "english"){
					// Here both languages close with questions to the visitor, unlike most other
					// cases.
					text.text = "One the principal characteristics of this piece is that it must be read from right to left. In this painting, the conception of the Minotaur is portrayed. Since you can observe both human and bull heads on the right, you may interpret that there are several people, but in fact there is only one. This person is a mix between man and beast. Flores comments that everybody has a Minotaur inside. Every human has the animal instinct, the aggressive instinct. On the left, we can observe the moment of the conception of the Minotaur. The figures of the queen Phasifae and the white bull are the focal point. \n\nObserve the painting for a moment and then think about your own interpretation. Why do you think Leopoldo Flores uses the yellow color? What story can you tell just by analyzing the painting?";
				}
				else{
					text.text = "En este mural está reflejada la concepción del Minotauro. Una de sus principales características, es que este mural debe ser leído de derecha a izquierda. Del lado derecho se pueden observar varias personas, pero en realidad es solamente una, que es una mezcla de hombre y bestia. El Maestro Flores comenta que todos llevamos un minotauro dentro, todos los seres humanos tienen el instinto animal, el instinto agresivo. Se pueden observar cabezas humanas y cabezas de toro. Del lado izquierdo podemos observar el momento de la concepción del Minotauro. Se aprecian las figuras de la Reina Phasifae y del toro blanco. Toma un momento para observar la pintura. ¿Cuál es tu interpretación? ¿Por qué crees que el Maestro Flores usa el color amarillo? ¿Qué historia puedes crear a partir de esta pintura?";
				}
			break;
			
			case "p07":
				title.text = "\"El Minotauro en plenitud\"\n" +"\"Minotaur, in plenitude\"";
				if (language == "english"){
					// Refers back to the p05 painting by its English title, so this
					// cross-reference depends on p05's title staying the same.
					text.text = "In this painting we observe a different depiction of the Minotaur from the \"Minotaur unfolding\" piece. This painting presents a Minotaur at peace with his fate. He has been satiated with the blood of his victims. He is no longer angry for being locked up. He is sad, resigned.\n\nWhat does the red color represents in the painting?";					
				}
				else{
					// Refers to p05 by its Spanish title in the same way.
					text.text = "En esta pintura aparece un minotauro muy diferente al representado en \"El Desdoblamiento del Minotauro\".  En esta obra se representa un Minotauro más tranquilo, saciado con la sangre de las víctimas arrojadas al laberinto. Un Minotauro que ya desquitó su ira al ser encerrado, dándole muerte a las personas escogidas para ser victimadas. Nuevamente es importante observar las expresiones faciales. En ellas se refleja un ser más tranquilo, triste y resignado.";				
				}
			break;
			
			case "p08":
				title.text = "\"Piedad y duelo por el Minotauro\"\n" +"\"Mourning for the minotaur\"";
				if (language == "english"){
					text.text = "This painting represents mourning for the Minotaur. After his death, people realize that he was not evil. The people show remorse for isolating and rejecting him. It is important to analyze the facial expressions and the use of color to represent sadness and repentance.\n\nCan you locate the Minotaur in this painting?";					
				}
				else{
					text.text = "Esta pintura presenta el arrepentimiento de la gente después de la muerte del Minotauro. Se arrepienten de no haberlo aceptado, de haberlo dejado solo. Una vez más, es importante analizar las expresiones faciales y el uso del color para representar la tristeza y el arrepentimiento.";				
				}
			break;
			
			case "p09":
				title.text = "\"Auto-derrota de Teseo\"\n" +"\"Theseus, self-defeat\"";
				if (language == "english"){
					text.text = "This painting is one of the most striking paintings on this series because the red color dominates the whole piece. In this painting we can observe a human figure: Teseus. We could interpret that Theseus is dead, however there are details in the painting that indicate the contrary. The first perception is that there is one dead body, hanged. However there is a life canal: the umbilical cord. The expression on the face is another thing to observe. After Theseus leaves the labyrinth, he feels bad about killing the Minotaur, he recognizes his own treachery.  He understands that the one who behaved like a beast was himself. Besides that, he remembers Ariadne, whom he has abandoned despite the fact she saved his life. Theseus realizes that the Minotaur was an innocent man his only at fault was being born with a bull's head; the Minotaur was not guilty but was locked up and had to kill people in order to survive. This painting reflects the moral death of Theseus.\n\nNow you reflect. Who do you think was the beast, the Minotaur or Theseus?";					
				}
				else{
					// This Spanish body ends with its own reflection question, worded differently
					// from the English one.
					text.text = "Este mural es uno de los más impactantes de la serie, debido al color rojo que predomina en toda la obra. En esta pintura está plasmado Teseo. Podríamos interpretar que él ha muerto, sin embargo hay pequeños detalles en la obra que indican lo contrario. La primera percepción es la de un cuerpo muerto, ahorcado. Sin embargo hay un conducto de vida, el cordón umbilical. Las facciones del rostro son otro punto a observar. Cuando Teseo sale del laberinto, se arrepiente de haber matado al Minotauro a traición, se da cuenta de realmente quien se comporto más salvajemente fue él mismo. Además de ello, recuerda que ha abandonado a Ariadna, quien le salvó la vida dándole el ovillo de hilo. Teseo toma conciencia de que el Minotauro era un ser inocente, que no tuvo la culpa de haber nacido con una cabeza de toro y que tampoco fue responsable de haber sido encerrado y tener que matar gente para poder sobrevivir.  Esta obra refleja la muerte moral de Teseo\n\nReflexiona: Para ti, ¿quién o quiénes son los salvajes en esta historia?";					
				}
			break;
			
			case "p10":
				title.text = "\"Sacrificio ritual del Minotauro\"\n" +"\"Ritual sacrifice of the Minotaur\"";
				if (language == "english"){
					text.text = "Again, we observe the movement of the characters depicted in this paining. In the center of the painting we observe the face of the Minotaur, and the bodies surrounding him correspond to Theseus' movements while fighting him.\n\nOn the left, Theseus enters the Minotaur's lair with Ariadne's thread in his hand. In the center of the painting, we observe the fight between Theseus and the Minotaur, and on the right we see the death of the Minotaur. The red color predominates as a representation of the blood and violence of the act.\n\nFlores also has another interpretation for this painting. We see the Minotaur in the center and people surrounding, pointing, mocking, and despising him because he was born with a bull's head. This painting is the perfect example of the metaphor that Flores tries to represent with this series: people are rejected by society due to physical appearance, different beliefs, race, or religion.\n\nHave you ever felt rejected?";					
				}
				else{
					// Each "\n\n " join leaves a single space at the start of the second and third
					// paragraphs.
					text.text = "Nuevamente podemos observar el movimiento de los personajes representados en esta obra. En el centro de la pintura aparece el rostro del Minotauro, y los cuerpos a su alrededor corresponden a los movimientos de Teseo en plena lucha con él.\n\n Del lado izquierdo, se puede observar a Teseo entrando al lugar donde se encuentra el Minotauro con el hilo de Ariadna en su mano. En la parte central podemos ver la lucha de ambos y del lado derecho está representada la muerte del Minotauro. Predomina el color rojo como una forma de representar la sangre y la violencia del acto.\n\n El Maestro Flores nos ofrece una segunda interpretación en esta pintura. Podemos observar al Minotauro en el centro, y gente a su alrededor señalándolo, burlándose de él, rechazándolo por ser diferente, por haber nacido con una cabeza de toro. Esta pintura es el ejemplo más claro de la metáfora que el Maestro Flores trata de representar con esta serie: las personas que tienen alguna discapacidad, que han nacido con algún problema mental, las personas de diferente raza o religión, son rechazadas por su entorno. Si vemos a nuestro alrededor, podemos descubrir este rechazo a lo diferente en todos lados y en todo momento.";					
				}
			break;
			// Last numbered key; it holds the same title and both bodies as mito, which comes
			// before p01 in this switch.
			case "p11":
				title.text = "\"Minotauro de las rocas\"\n" +"\"Minotaur of the rocks\"";
				if (language == "english"){
					text.text = "If we carefully observe the rocks at the bottom of the exhibit, we see the Minotaur. When this space was designed, the architect intended that at the end of the visit, there was to be a small space for gathering after viewing the paintings. However, when Flores visited the space, he asked the architect not to touch the rocks. Flores envisioned the Minotaur hidden among the rocks. At his request the rocks were not modified; instead, with a small amount of paint and the tremendous creativity of Flores, the Minotaur emerged. We can see the Minotaur's feet, an arm, and the bull's head with a single horn. The look in the Minotaur's eyes is striking. We can see his loneliness and sadness.";
				}
				else{
					text.text = "Observando detenidamente podemos darnos cuenta de que hay un Minotauro en las rocas del fondo. Cuando el espacio museístico fue diseñado se pensó que al final del laberinto, debería dejarse un espacio para el encuentro de los visitantes, sin embargo, cuando el Maestro Flores visitó por primera vez la sala pidió a los arquitectos que no tocaran las rocas que se hallaban en el suelo. El pintor percibió que, escondido entre las rocas se encontraba el Minotauro. Así pues, las rocas no se tallaron, no se modificaron, solamente se necesitó un poco de pintura y la creatividad de Leopoldo Flores para que el Minotauro emergiera. Podemos observar sus pies, su brazo y la cabeza de toro con el cuerno. La mirada del Minotauro es impactante, ella refleja soledad y tristeza.";
				}
			// A key that matches none of the cases arrives here with the labels untouched. The
			// switch has no default section, so no error is raised and no message is logged.
			break;
		}
		// Runs after the text is written, so an opening window already shows its new title and
		// body. A closing call rewrites them too; for example, "close,p05" fills the labels with
		// the p05 text while the window plays its closing clip. An action other than the two exact
		// lowercase words plays nothing.
		switch (action)
		{
			case "open" :
				// Uses the legacy animation shortcut for this object's Animation component, which
				// must hold clips named exactly RPAOpen and RPAClose.
				animation.Play("RPAOpen");
				break;
			case "close" :
				// Play without a mode uses PlayMode.StopSameLayer, so closing while the opening
				// clip is still running stops that clip instead of mixing the two.
				animation.Play("RPAClose");
				break;
		}
	}
	
	/// <summary>
	/// Acts on the object passed in, not on the one holding this script, so the caller picks which
	/// AudioSource to start. A null argument, or an object without an AudioSource, makes the call
	/// throw. It has no link to the window logic above.
	/// </summary>
	public void PlayClip (GameObject gameobj)
	{
		gameobj.audio.Play();
		
	}
	
	/// <summary>
	/// Stopping rewinds the source, so a later PlayClip on the same object starts the clip from the
	/// beginning instead of resuming. Calling it on a source that is not playing has no effect.
	/// </summary>
	public void StopClip (GameObject gameobj)
	{
		gameobj.audio.Stop();
	}
}
