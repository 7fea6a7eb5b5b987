namespace Village { class MyCharacter : global::MyCharacter { } }
